/*
 * Runs named tax procedures as static methods against a caller-supplied IDataBridge, over the
 * tables TXM_MASTER_TAX_GROUP and TXM_MASTER_TAX_RATE. The read procedures call ExecuteScan with a
 * column list and an optional filter, put the returned table into a new DataSet, and report its
 * row count through recordsaffected. The write procedures load column values and parameter values
 * into two Hashtables and call ExecuteNonQuery with an INSERT, UPDATE or DELETE query type.
 * spCreateTXM asks the bridge to create a file instead of touching rows. No state is kept between
 * calls: every method builds its own collections and throws StoredProcedureException when the
 * connection is null. The attributes on each method record its table, columns, call string and
 * query text as metadata beside the code that does the work.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;
using Sage.Data.CRE.Tax;

namespace Sage.Data.CRE.Tax
{
	/// <summary>
	/// Holds only static methods and no fields, so calls share nothing except the IDataBridge each
	/// caller passes in. Every method takes the connection and an out recordsaffected count as its
	/// last two parameters, after any column or key values.
	/// </summary>
	public class StoredProcedures
	{
		#region SQLGeneratedProcedures
        /// <summary>
        /// Lists the GROUP and GDESC columns of every tax group row. The attributes give the same
        /// procedure in several forms: the column list, the table, a call string naming this
        /// assembly, class and method, two column arrays and two table arrays, and the query text.
        /// The column names in them match the ones added to the scan below, and the two should be
        /// kept in step when either changes.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] { "GROUP", "GDESC" })]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;TaxGroupList_Select ")]
        [StoredProcedureAliasInformationAttribute(new string[] { "GROUP", "GDESC" }, new string[] { "GROUP", "GDESC" }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE TaxGroupList_Select() AS SELECT GROUP, GDESC FROM TXM_MASTER_TAX_GROUP")]
        public static DataSet TaxGroupList_Select(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Checked before any collection is built, so a null connection fails at once without a
            // scan, and the caller never receives a recordsaffected value.
            if (dbconnection == null)
            {
                // Thrown as StoredProcedureException rather than ArgumentNullException. A caller
                // catching the former handles both a missing connection and any other failure
                // reported with that type.
                throw new StoredProcedureException("Bad Connection");
            }
            
                // The container handed back to the caller. It receives the one table the scan
                // returns, so callers read the rows from Tables[0].
                DataSet newtaxgroupsall = new DataSet();
                
                /* Columns */
                StringCollection __nonLock = new StringCollection();
                // Names the columns to read. They are passed to ExecuteScan and match the GROUP
                // and GDESC in StoredProcedureColumnsAttribute; adding a name here without
                // updating the attribute leaves the metadata and the actual scan out of step.
                __nonLock.Add("GROUP");
                __nonLock.Add("GDESC");
                

                // Three empty Hashtables fill the scan's value, mapping and select-mapping
                // arguments. With no filter text there are no parameter values to supply, but the
                // call still passes instances rather than null.
                System.Collections.Hashtable __colList = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();

                // Preset to zero so the out value is set even when the scan yields no table and
                // the count below is skipped.
                recordsaffected = 0;
                DataTable newtaxgroups = null;
                // The empty filter string applies no condition, so every row of the table is read,
                // with LockAction.NOLOCK as the lock mode. The trailing empty string is the last
                // argument ExecuteScan takes and is left blank here as in every other scan in this
                // class.
                newtaxgroups = dbconnection.ExecuteScan("TXM_MASTER_TAX_GROUP", "", __colList, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // The scanned table becomes the first and only table in the DataSet, which is why
                // the lines below address it as Tables[0].
                newtaxgroupsall.Tables.Add(newtaxgroups);
                // Only a non-null scan result gets its view reset and its rows counted; otherwise
                // recordsaffected keeps the zero set above.
                if (newtaxgroups != null)
                {

                        // An empty Sort string puts no ordering on the default view, so rows bound
                        // through DefaultView appear in the order the scan returned them.
                        newtaxgroupsall.Tables[0].DefaultView.Sort = "";
                        
                        
                // Counts rows read, not rows changed. For example, a table holding 4 groups gives
                // recordsaffected = 4, and an empty table gives 0, the same as the preset value.
                recordsaffected = newtaxgroupsall.Tables[0].Rows.Count;
                }
                // Returned even when its table has no rows; callers test Tables[0].Rows.Count or
                // recordsaffected to detect an empty result.
                return newtaxgroupsall;
        }

        /// <summary>
        /// Performs the same scan as TaxGroupList_Select under a second procedure name. It reads
        /// GROUP and GDESC from every tax group row. The two methods are separate copies of the
        /// same steps, so a change made to one is not picked up by the other.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] { "GROUP", "GDESC" }, new string[] { "GROUP", "GDESC" }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXTaxGroups ")]
        [StoredProcedureColumnsAttribute(new string[] { "GROUP", "GDESC" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXTaxGroups() AS SELECT GROUP, GDESC FROM TXM_MASTER_TAX_GROUP")]
        public static DataSet spTXTaxGroups(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Same null guard as every procedure here; it runs before recordsaffected is assigned.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

                // A fresh DataSet per call, so results from one call are never mixed with
                // another's.
                DataSet spTXTaxGroupsAll = new DataSet();

                /* Columns */
                StringCollection __nonLock = new StringCollection();
                // Two names in the column list give two columns per returned row, matching the
                // attribute's column array.
                __nonLock.Add("GROUP");
                __nonLock.Add("GDESC");


                // Empty because the scan has no filter; the three tables exist only to fill
                // ExecuteScan's argument slots.
                System.Collections.Hashtable __colList = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();

                // Zero stays the answer if the bridge gives back no table.
                recordsaffected = 0;
                DataTable spTXTaxGroups = null;
                // Same arguments as TaxGroupList_Select: whole table, no filter,
                // LockAction.NOLOCK. The local variable shares the method's name, which is legal
                // in C# because it is declared inside the method body.
                spTXTaxGroups = dbconnection.ExecuteScan("TXM_MASTER_TAX_GROUP", "", __colList, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // The scan result is placed as table zero of the DataSet before it is checked for
                // null.
                spTXTaxGroupsAll.Tables.Add(spTXTaxGroups);
                if (spTXTaxGroups != null)
                {

                    // Clears any sort on the view so rows keep the scan's order.
                    spTXTaxGroupsAll.Tables[0].DefaultView.Sort = "";


                    // Row count of the scan; a table of 12 groups reports 12.
                    recordsaffected = spTXTaxGroupsAll.Tables[0].Rows.Count;
                }
                // The DataSet is returned whatever the count, including zero rows.
                return spTXTaxGroupsAll;
        }

        /// <summary>
        /// Lists every tax group with three columns, GROUP, GDESC and GRATE, one more than the two
        /// listings above. The extra column appears in the column attribute, the alias arrays and
        /// the query text as well as in the column list built below.
        /// </summary>
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureColumnsAttribute(new string[] { "GROUP", "GDESC", "GRATE" })]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;TaxGroups ")]
        [StoredProcedureAliasInformationAttribute(new string[] { "GROUP", "GDESC", "GRATE" }, new string[] { "GROUP", "GDESC", "GRATE" }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE TaxGroups() AS SELECT GROUP, GDESC, GRATE FROM TXM_MASTER_TAX_GROUP")]
        public static DataSet TaxGroups(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Guards the connection before any work; the exception stops the method before
            // recordsaffected is assigned.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

                // Will hold exactly one table, the scan result.
                DataSet newtaxgroupsall = new DataSet();

                /* Columns */
                StringCollection __nonLock = new StringCollection();
                // Three names are added in the same order as the attribute's column array: GROUP,
                // GDESC, GRATE.
                __nonLock.Add("GROUP");
                __nonLock.Add("GDESC");
                // GRATE is the column that sets this listing apart from TaxGroupList_Select and
                // spTXTaxGroups.
                __nonLock.Add("GRATE");

                // No filter, so no parameter values; the Hashtables stay empty.
                System.Collections.Hashtable __colList = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();

                // Set before the scan so a missing table still leaves a defined count.
                recordsaffected = 0;
                DataTable newtaxgroups = null;
                // Reads the whole TXM_MASTER_TAX_GROUP table without a filter under
                // LockAction.NOLOCK.
                newtaxgroups = dbconnection.ExecuteScan("TXM_MASTER_TAX_GROUP", "", __colList, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // Attached as Tables[0]; the lines below depend on that position.
                newtaxgroupsall.Tables.Add(newtaxgroups);
                if (newtaxgroups != null)
                {

                    // An empty sort expression leaves the view in scan order.
                    newtaxgroupsall.Tables[0].DefaultView.Sort = "";


                    // For example, 3 rows returned gives recordsaffected = 3.
                    recordsaffected = newtaxgroupsall.Tables[0].Rows.Count;
                }
                // Returned to the caller with one table of three columns.
                return newtaxgroupsall;
        }
		
        /// <summary>
        /// Reads the GROUP, GDESC and GRATE columns of the tax group rows whose GROUP equals the
        /// given identifier. The call string binds one String parameter, taxGroupID, which reaches
        /// this method as __paramtaxGroupID ahead of the connection.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE TaxGroupsByID (@taxGroupID String) AS SELECT GROUP, GDESC, GRATE FROM TXM_MASTER_TAX_GROUP WHERE GROUP=@taxGroupID")]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;TaxGroupsByID [!String:taxGroupID:Default:@taxGroupID]")]
        [StoredProcedureColumnsAttribute(new string[] { "GROUP", "GDESC", "GRATE" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "GROUP", "GDESC", "GRATE" }, new string[] { "GROUP", "GDESC", "GRATE" }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        public static DataSet TaxGroupsByID(String __paramtaxGroupID,
             IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Rejects a null connection before the identifier is used; a null identifier is not
            // checked here and is passed on to the bridge as a null value.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Collects the filtered scan result as its only table.
                DataSet newtaxgroupsall = new DataSet();
                
                /* Columns */
                StringCollection __nonLock = new StringCollection();
                // Same three columns as TaxGroups, so both methods return rows of the same shape.
                __nonLock.Add("GROUP");
                __nonLock.Add("GDESC");
                // GRATE is the last of the three column names.
                __nonLock.Add("GRATE");

                /* Parameters */
                System.Collections.Hashtable __paramColValue = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();


                // The key is spelled exactly as the name in the filter text " GROUP =
                // __paramtaxGroupID " passed to ExecuteScan; renaming one without the other leaves
                // the filter name without a matching entry in this table. Hashtable accepts a null
                // value, so a null identifier is stored as is.
                __paramColValue.Add("__paramtaxGroupID",
                    __paramtaxGroupID);
                
                
                
                
                // Stays zero when no table is returned, as when nothing is scanned.
                recordsaffected = 0;
                DataTable newtaxgroups = null;
                // Unlike the unfiltered listings, this scan passes filter text and puts
                // __paramColValue in the third argument, where the others pass an empty table. If
                // no row has that GROUP the result has no rows and recordsaffected is 0; if
                // several rows share it, all of them are returned and counted.
                newtaxgroups = dbconnection.ExecuteScan("TXM_MASTER_TAX_GROUP", " GROUP = __paramtaxGroupID ", __paramColValue, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // The filtered table becomes Tables[0].
                newtaxgroupsall.Tables.Add(newtaxgroups);
                if (newtaxgroups != null)
                {

                    // No sort is applied; matching rows appear in scan order.
                    newtaxgroupsall.Tables[0].DefaultView.Sort = "";


                    // For a GROUP value held by one row, recordsaffected becomes 1; for an unknown
                    // value it becomes 0.
                    recordsaffected = newtaxgroupsall.Tables[0].Rows.Count;
                }
                // The DataSet is returned even when no row matched.
                return newtaxgroupsall;
        }
        
        /// <summary>
        /// Asks the bridge to create the file MASTER.TXM, passing "TXM" and 0 as the other two
        /// arguments. It has no table or column attributes, and its alias arrays are all empty
        /// because it reads and writes no rows.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreateTXM() AS CREATE FILE \"MASTER.TXM\" WITH \"TXM,0\"")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spCreateTXM ")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { }, new string[] { })]
        public static void spCreateTXM(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Same connection guard as the other procedures.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

                // Zero until CreateFile returns; if CreateFile throws, the exception leaves the
                // method and the caller gets no count.
                recordsaffected = 0;
                // The file name and the two further arguments are fixed here; a different file
                // needs a change to this call.
                dbconnection.CreateFile("MASTER.TXM", "TXM", 0);

                // Set to 1 once CreateFile returns without throwing, whatever the bridge did; it
                // counts the one create request, not rows.
                recordsaffected = 1;
        }

        /// <summary>
        /// Reads every column of every tax rate row. The attributes use "*" for the column list and
        /// alias arrays, and the scan below gets an empty column collection to match, so the
        /// returned columns are whatever the bridge supplies for TXM_MASTER_TAX_RATE.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "TXM_MASTER_TAX_RATE" }, new string[] { "TXM_MASTER_TAX_RATE" })]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_RATE")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXRates ")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXRates () AS SELECT * FROM TXM_MASTER_TAX_RATE")]
        public static DataSet spTXRates(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Connection guard before any collection is built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Holds the rate table as Tables[0].
                DataSet newtaxratesall = new DataSet();
                
                /* Columns */
                StringCollection __nonLock = new StringCollection();
                
                

                // All three Hashtables are empty: no filter values, no mappings.
                System.Collections.Hashtable __colList = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();

                // Zero stands if the bridge returns no table.
                recordsaffected = 0;
                DataTable newtaxrates = null;
                // Whole-table scan of TXM_MASTER_TAX_RATE with no filter and LockAction.NOLOCK,
                // the same pattern as the group listings with an empty column list in place of
                // named columns.
                newtaxrates = dbconnection.ExecuteScan("TXM_MASTER_TAX_RATE", "", __colList, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // The returned table is attached before the null test below.
                newtaxratesall.Tables.Add(newtaxrates);
                if (newtaxrates != null)
                {

                        // Clears the view's sort so rates stay in scan order.
                        newtaxratesall.Tables[0].DefaultView.Sort = "";
                        
                        
                // For example, 7 rates read gives recordsaffected = 7.
                recordsaffected = newtaxratesall.Tables[0].Rows.Count;
                }
                // Returned with one table, which may have no rows.
                return newtaxratesall;
        }
        
        /// <summary>
        /// Inserts one tax rate row from thirteen values: TAX, TDESC, TVND, TRATE, TSTATE, the four
        /// account strings TDACCT, TCACCT, TRDACCT, TRCACCT, and four booleans. The call string
        /// lists the same thirteen bracketed entries, each giving a type, a column, the word
        /// Default and an @ name, in the same order as the method's parameters.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXRates_INSERT (@TAX System.String,@TDESC System.String,@TVND System.String,@TRATE System.Double,@TSTATE System.String,@TDACCT System.String,@TCACCT System.String,@TRDACCT System.String,@TRCACCT System.String,@TNOCOST System.Boolean,@TAPRETH System.Boolean,@TARNCST System.Boolean,@TARRETH System.Boolean) AS INSERT INTO TXM_MASTER_TAX_RATE ( TAX, TDESC, TVND, TRATE, TSTATE, TDACCT, TCACCT, TRDACCT, TRCACCT, TNOCOST, TAPRETH, TARNCST, TARRETH) VALUES( @TAX, @TDESC, @TVND, @TRATE, @TSTATE, @TDACCT, @TCACCT, @TRDACCT, @TRCACCT, @TNOCOST, @TAPRETH, @TARNCST, @TARRETH)")]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_RATE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXRates_INSERT [!String:TAX:Default:@TAX], [!String:TDESC:Default:@TDESC], [!String:TVND:Default:@TVND], [!Double:TRATE:Default:@TRATE], [!String:TSTATE:Default:@TSTATE], [!String:TDACCT:Default:@TDACCT], [!String:TCACCT:Default:@TCACCT], [!String:TRDACCT:Default:@TRDACCT], [!String:TRCACCT:Default:@TRCACCT], [!Boolean:TNOCOST:Default:@TNOCOST], [!Boolean:TAPRETH:Default:@TAPRETH], [!Boolean:TARNCST:Default:@TARNCST], [!Boolean:TARRETH:Default:@TARRETH]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_RATE" }, new string[] { "TXM_MASTER_TAX_RATE" })]
        public static System.Data.DataTable spTXRates_INSERT(System.String __paramTAX,
			System.String __paramTDESC,
			System.String __paramTVND,
			System.Double __paramTRATE,
			System.String __paramTSTATE,
			System.String __paramTDACCT,
			System.String __paramTCACCT,
			System.String __paramTRDACCT,
			System.String __paramTRCACCT,
			System.Boolean __paramTNOCOST,
			System.Boolean __paramTAPRETH,
			System.Boolean __paramTARNCST,
			System.Boolean __paramTARRETH, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Checked before the Hashtables are built, so a null connection inserts nothing.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Preset because ExecuteNonQuery sets it through its own out argument; the zero
                // covers nothing but the time before that call.
                recordsaffected = 0;
                // Two tables are filled with the same thirteen values under different keys:
                // __paramColValue by bare column name and __parmColMapping by the "__param" name.
                // Hashtable.Add throws ArgumentException on a repeated key, so each column may be
                // added only once.
                System.Collections.Hashtable __paramColValue = new Hashtable(), __parmColMapping = new Hashtable();

                // Column-name keys start here; TAX, the row key, is included because an insert
                // supplies every column.
                __paramColValue.Add("TAX",
				__paramTAX);
			__paramColValue.Add("TDESC",
				__paramTDESC);
			__paramColValue.Add("TVND",
				__paramTVND);
			// TRATE is stored as a boxed double; the rest of the value entries are strings or
			// booleans.
			__paramColValue.Add("TRATE",
				(double)__paramTRATE);
			__paramColValue.Add("TSTATE",
				__paramTSTATE);
			__paramColValue.Add("TDACCT",
				__paramTDACCT);
			__paramColValue.Add("TCACCT",
				__paramTCACCT);
			__paramColValue.Add("TRDACCT",
				__paramTRDACCT);
			__paramColValue.Add("TRCACCT",
				__paramTRCACCT);
			// The four boolean columns follow the four account strings, as in the parameter list
			// and the query text.
			__paramColValue.Add("TNOCOST",
				__paramTNOCOST);
			__paramColValue.Add("TAPRETH",
				__paramTAPRETH);
			__paramColValue.Add("TARNCST",
				__paramTARNCST);
			__paramColValue.Add("TARRETH",
				__paramTARRETH);

                // The mapping table repeats every value under its "__param" name, the same names
                // the method parameters carry.
                __parmColMapping.Add("__paramTAX",
				__paramTAX);
			__parmColMapping.Add("__paramTDESC",
				__paramTDESC);
			__parmColMapping.Add("__paramTVND",
				__paramTVND);
			// The rate enters the mapping table as a boxed double without a cast, the same type as
			// its value-table entry.
			__parmColMapping.Add("__paramTRATE",
				__paramTRATE);
			__parmColMapping.Add("__paramTSTATE",
				__paramTSTATE);
			__parmColMapping.Add("__paramTDACCT",
				__paramTDACCT);
			__parmColMapping.Add("__paramTCACCT",
				__paramTCACCT);
			__parmColMapping.Add("__paramTRDACCT",
				__paramTRDACCT);
			__parmColMapping.Add("__paramTRCACCT",
				__paramTRCACCT);
			// The boolean mappings close the table; its count is thirteen, equal to the value
			// table's.
			__parmColMapping.Add("__paramTNOCOST",
				__paramTNOCOST);
			__parmColMapping.Add("__paramTAPRETH",
				__paramTAPRETH);
			__parmColMapping.Add("__paramTARNCST",
				__paramTARNCST);
			__parmColMapping.Add("__paramTARRETH",
				__paramTARRETH);
				// Passed to ExecuteNonQuery so the bridge can fill it; it starts with no columns.
				DataTable __resultSet = new DataTable();
                // The filter is empty because an insert targets no existing row. The mapping table
                // goes in the third argument and the value table in the fourth, and
                // recordsaffected is written by the bridge.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_RATE", "", __parmColMapping, __paramColValue, QueryType.INSERT, __resultSet, out recordsaffected);
                
                // A result table is returned only if the bridge added columns to it.
                if (__resultSet.Columns.Count > 0)
                    return __resultSet;
                // Callers must handle null, which is the result whenever the bridge left the table
                // without columns.
                return null;
        }

        /// <summary>
        /// Updates the tax rate row whose TAX equals __paramOriginal_TAX, writing the other twelve
        /// columns. In the call string the key entry reads Original where the rest read Default,
        /// and the query text's SET list leaves TAX out, so this procedure changes a rate's fields
        /// but not its key.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXRates_UPDATE [!String:TAX:Original:@Original_TAX], [!String:TDESC:Default:@TDESC], [!String:TVND:Default:@TVND], [!Double:TRATE:Default:@TRATE], [!String:TSTATE:Default:@TSTATE], [!String:TDACCT:Default:@TDACCT], [!String:TCACCT:Default:@TCACCT], [!String:TRDACCT:Default:@TRDACCT], [!String:TRCACCT:Default:@TRCACCT], [!Boolean:TNOCOST:Default:@TNOCOST], [!Boolean:TAPRETH:Default:@TAPRETH], [!Boolean:TARNCST:Default:@TARNCST], [!Boolean:TARRETH:Default:@TARRETH]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_RATE" }, new string[] { "TXM_MASTER_TAX_RATE" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXRates_UPDATE (@Original_TAX System.String,@TDESC System.String,@TVND System.String,@TRATE System.Double,@TSTATE System.String,@TDACCT System.String,@TCACCT System.String,@TRDACCT System.String,@TRCACCT System.String,@TNOCOST System.Boolean,@TAPRETH System.Boolean,@TARNCST System.Boolean,@TARRETH System.Boolean) AS UPDATE TXM_MASTER_TAX_RATE SET  TDESC=@TDESC, TVND=@TVND, TRATE=@TRATE, TSTATE=@TSTATE, TDACCT=@TDACCT, TCACCT=@TCACCT, TRDACCT=@TRDACCT, TRCACCT=@TRCACCT, TNOCOST=@TNOCOST, TAPRETH=@TAPRETH, TARNCST=@TARNCST, TARRETH=@TARRETH WHERE  TAX=@Original_TAX")]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_RATE")]
        public static System.Data.DataTable spTXRates_UPDATE(System.String __paramOriginal_TAX,
			System.String __paramTDESC,
			System.String __paramTVND,
			System.Double __paramTRATE,
			System.String __paramTSTATE,
			System.String __paramTDACCT,
			System.String __paramTCACCT,
			System.String __paramTRDACCT,
			System.String __paramTRCACCT,
			System.Boolean __paramTNOCOST,
			System.Boolean __paramTAPRETH,
			System.Boolean __paramTARNCST,
			System.Boolean __paramTARRETH, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Connection guard; nothing is updated when it throws.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Zero until the bridge reports the rows it updated.
                recordsaffected = 0;
                // As in the insert, one table keyed by column name and one by "__param" name.
                System.Collections.Hashtable __paramColValue = new Hashtable(), __parmColMapping = new Hashtable();

                // The value table starts at TDESC: TAX is left out, so the row's key is not
                // rewritten and the table holds twelve entries.
                __paramColValue.Add("TDESC",
				__paramTDESC);
			__paramColValue.Add("TVND",
				__paramTVND);
			// The new rate is stored as a boxed double.
			__paramColValue.Add("TRATE",
				(double)__paramTRATE);
			__paramColValue.Add("TSTATE",
				__paramTSTATE);
			__paramColValue.Add("TDACCT",
				__paramTDACCT);
			__paramColValue.Add("TCACCT",
				__paramTCACCT);
			__paramColValue.Add("TRDACCT",
				__paramTRDACCT);
			__paramColValue.Add("TRCACCT",
				__paramTRCACCT);
			// The four boolean flags are copied as given; they are not compared with the current
			// row first.
			__paramColValue.Add("TNOCOST",
				__paramTNOCOST);
			__paramColValue.Add("TAPRETH",
				__paramTAPRETH);
			__paramColValue.Add("TARNCST",
				__paramTARNCST);
			__paramColValue.Add("TARRETH",
				__paramTARRETH);

                // The original key appears only in the mapping table, under the name the filter
                // below refers to; this table holds thirteen entries.
                __parmColMapping.Add("__paramOriginal_TAX",
				__paramOriginal_TAX);
			__parmColMapping.Add("__paramTDESC",
				__paramTDESC);
			__parmColMapping.Add("__paramTVND",
				__paramTVND);
			// The rate is mapped under __paramTRATE alongside its value-table entry.
			__parmColMapping.Add("__paramTRATE",
				__paramTRATE);
			__parmColMapping.Add("__paramTSTATE",
				__paramTSTATE);
			__parmColMapping.Add("__paramTDACCT",
				__paramTDACCT);
			__parmColMapping.Add("__paramTCACCT",
				__paramTCACCT);
			__parmColMapping.Add("__paramTRDACCT",
				__paramTRDACCT);
			__parmColMapping.Add("__paramTRCACCT",
				__paramTRCACCT);
			// Boolean mappings follow the account strings in parameter order.
			__parmColMapping.Add("__paramTNOCOST",
				__paramTNOCOST);
			__parmColMapping.Add("__paramTAPRETH",
				__paramTAPRETH);
			__parmColMapping.Add("__paramTARNCST",
				__paramTARNCST);
			__parmColMapping.Add("__paramTARRETH",
				__paramTARRETH);
                // Empty table the bridge may fill; it decides the return value below.
                DataTable __resultSet = new DataTable();
                // The filter " TAX = __paramOriginal_TAX " selects the row by its original key,
                // whose value sits in the mapping table under that name. If no row matches, the
                // number reported back depends on the bridge; if several rows shared the key, the
                // filter would match all of them.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_RATE", " TAX = __paramOriginal_TAX ", __parmColMapping, __paramColValue, QueryType.UPDATE, __resultSet, out recordsaffected);
                
                // Returns the bridge's table only when it has columns, otherwise null, just as the
                // insert does.
                if (__resultSet.Columns.Count > 0)
                    return __resultSet;
                return null;
        }

        /// <summary>
        /// Deletes the tax rate rows whose TAX equals the given key. There are no column attributes
        /// and the alias column arrays are empty; only the table name is recorded.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXRates_DELETE (@Original_TAX System.String) AS DELETE FROM TXM_MASTER_TAX_RATE WHERE  TAX=@Original_TAX")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_RATE" }, new string[] { "TXM_MASTER_TAX_RATE" })]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_RATE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXRates_DELETE [!String:TAX:Original:@Original_TAX]")]
        public static void spTXRates_DELETE(System.String __paramOriginal_TAX, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Connection guard before the key is stored.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // A single Hashtable holds the key; its local name begins with three underscores,
            // unlike the two-underscore tables in the other writes.
            System.Collections.Hashtable ___paramColValue = new Hashtable();
            // Keyed by the same name the filter text uses, " TAX = __paramOriginal_TAX ", so the
            // two spellings must stay identical.
            ___paramColValue.Add("__paramOriginal_TAX",
				__paramOriginal_TAX);
                // Set to zero before the call, which then writes its own count through the out
                // argument.
                recordsaffected = 0;
                
                // Uses the ExecuteNonQuery form without a result table, so the method returns
                // nothing. The key table goes in the third argument and null in the fourth, the
                // reverse of how the insert and update fill those positions with mapping and value
                // tables.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_RATE", " TAX = __paramOriginal_TAX ", ___paramColValue, (System.Collections.Hashtable)null, QueryType.DELETE, out recordsaffected);
        }
        
        /// <summary>
        /// Reads every column of every tax group row. With "*" in the attributes and no names in
        /// the column list, the columns returned are whatever the bridge gives for
        /// TXM_MASTER_TAX_GROUP, unlike the fixed two- or three-column group listings above.
        /// </summary>
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXGroups ")]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXGroups () AS SELECT * FROM TXM_MASTER_TAX_GROUP")]
        public static DataSet spTXGroups(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Same null guard as the other listings.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // One new DataSet per call, holding the group table as Tables[0].
                DataSet newtaxgroupsall = new DataSet();
                
                /* Columns */
                StringCollection __nonLock = new StringCollection();
                
                

                // All three Hashtables are empty because the scan has no filter.
                System.Collections.Hashtable __colList = new Hashtable(), __parmColMapping = new Hashtable(), __selectColMapping = new Hashtable();

                // Zero remains if no table comes back.
                recordsaffected = 0;
                DataTable newtaxgroups = null;
                // Whole-table scan, no filter, LockAction.NOLOCK, empty column list.
                newtaxgroups = dbconnection.ExecuteScan("TXM_MASTER_TAX_GROUP", "", __colList, __parmColMapping, __nonLock, __selectColMapping, LockAction.NOLOCK, "");

                // The table is attached before the null test.
                newtaxgroupsall.Tables.Add(newtaxgroups);
                if (newtaxgroups != null)
                {

                        // No ordering is set on the view; rows follow scan order.
                        newtaxgroupsall.Tables[0].DefaultView.Sort = "";
                        
                        
                // For example, 5 groups read gives recordsaffected = 5.
                recordsaffected = newtaxgroupsall.Tables[0].Rows.Count;
                }
                // Returned whether or not any rows were read.
                return newtaxgroupsall;
        }
        
        /// <summary>
        /// Inserts one tax group row of 95 columns: GROUP, GDESC, GCOMPND, GRATE and GSTATE, then
        /// nine numbered slots GTAX1 to GTAX9 with ten columns each. The query text is split over
        /// three attributes, breaking mid-word, so it forms the full statement only when the pieces
        /// are joined in the order written. The call string lists the 95 bracketed entries in
        /// parameter order.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXGroups_INSERT (@GROUP System.String,@GDESC System.String,@GCOMPND System.Boolean,@GRATE System.Double,@GSTATE System.String,@GTAX1 System.String,@GTAX1RT System.Double,@GTAX1DA System.String,@GTAX1CA System.String,@GTAX1RD System.String,@GTAX1RC System.String,@GTAX1NC System.Boolean,@GTAX1TT System.Boolean,@GTAX1AR System.Boolean,@GTAX1RH System.Boolean,@GTAX2 System.String,@GTAX2RT System.Double,@GTAX2DA System.String,@GTAX2CA System.String,@GTAX2RD System.String,@GTAX2RC System.String,@GTAX2NC System.Boolean,@GTAX2TT System.Boolean,@GTAX2AR System.Boolean,@GTAX2RH System.Boolean,@GTAX3 System.String,@GTAX3RT System.Double,@GTAX3DA System.String,@GTAX3CA System.String,@GTAX3RD System.String,@GTAX3RC System.String,@GTAX3NC System.Boolean,@GTAX3TT System.Boolean,@GTAX3AR System.Boolean,@GTAX3RH System.Boolean,@GTAX4 System.String,@GTAX4RT System.Double,@GTAX4DA System.String,@GTAX4CA System.String,@GTAX4RD System.String,@GTAX4RC System.String,@GTAX4NC System.Boolean,@GTAX4TT System.Boolean,@GTAX4AR System.Boolean,@GTAX4RH System.Boolean,@GTAX5 System.String,@GTAX5RT System.Double,@GTAX5DA System.String,@GTAX5CA System.String,@GTAX5RD System.String,@GTAX5RC System.String,@GTAX5NC System.Boolean,@GTAX5TT System.Boolean,@GTAX5AR System.Boolean,@GTAX5RH System.Boolean,@GTAX6 System.String,@GTAX6RT System.Double,@GTAX6DA System.String,@GTAX6CA System.String,@GTAX6RD System.String,@GTAX6RC System.String,@GTAX6NC System.Boolean,@GTAX6TT System.Boolean,@GTAX6AR System.Boolean,@GTAX6RH System.Boolean,@GTAX7 System.String,@GTAX7RT System.Double,@GTAX7DA System.String,@GTAX7CA System.String,@GTAX7RD System.String,@GTAX7RC System.String,@GTAX7NC System.Boolean,@GTAX7TT System.Boolean,@GTAX7AR System.Boolean,@GTAX7RH System.Boolean,@GTAX8 System.String,@GTAX8RT System.Double,@GTAX8DA System.String,@GTAX8CA System.String,@GTAX8RD System.String,@GTAX8RC System.String,@GTAX8NC System.Boolean,@GTAX8TT System.Boolean,@GTAX8AR System.Boolean,@GTAX8RH System.Boolean")]
        [StoredProcedureOriginalQueryAttribute(",@GTAX9 System.String,@GTAX9RT System.Double,@GTAX9DA System.String,@GTAX9CA System.String,@GTAX9RD System.String,@GTAX9RC System.String,@GTAX9NC System.Boolean,@GTAX9TT System.Boolean,@GTAX9AR System.Boolean,@GTAX9RH System.Boolean) AS INSERT INTO TXM_MASTER_TAX_GROUP ( GROUP, GDESC, GCOMPND, GRATE, GSTATE, GTAX1, GTAX1RT, GTAX1DA, GTAX1CA, GTAX1RD, GTAX1RC, GTAX1NC, GTAX1TT, GTAX1AR, GTAX1RH, GTAX2, GTAX2RT, GTAX2DA, GTAX2CA, GTAX2RD, GTAX2RC, GTAX2NC, GTAX2TT, GTAX2AR, GTAX2RH, GTAX3, GTAX3RT, GTAX3DA, GTAX3CA, GTAX3RD, GTAX3RC, GTAX3NC, GTAX3TT, GTAX3AR, GTAX3RH, GTAX4, GTAX4RT, GTAX4DA, GTAX4CA, GTAX4RD, GTAX4RC, GTAX4NC, GTAX4TT, GTAX4AR, GTAX4RH, GTAX5, GTAX5RT, GTAX5DA, GTAX5CA, GTAX5RD, GTAX5RC, GTAX5NC, GTAX5TT, GTAX5AR, GTAX5RH, GTAX6, GTAX6RT, GTAX6DA, GTAX6CA, GTAX6RD, GTAX6RC, GTAX6NC, GTAX6TT, GTAX6AR, GTAX6RH, GTAX7, GTAX7RT, GTAX7DA, GTAX7CA, GTAX7RD, GTAX7RC, GTAX7NC, GTAX7TT, GTAX7AR, GTAX7RH, GTAX8, GTAX8RT, GTAX8DA, GTAX8CA, GTAX8RD, GTAX8RC, GTAX8NC, GTAX8TT, GTAX8AR, GTAX8RH, GTAX9, GTAX9RT, GTAX9DA, GTAX9CA, GTAX9RD, GTAX9RC, GTAX9NC, GTAX9TT, GTAX9AR, GTAX9RH) VALUES( @GROUP, @GDESC, @GCOMPND, @GRATE, @GSTATE, @GTAX1, @GTAX1RT, @GTAX1DA, @GTAX1CA, @GTAX1RD, @GTAX1RC, @GTAX1NC, @GTAX1TT, @GTAX1AR, @GTAX1RH, @GTAX2, @GTAX2RT, @GTAX2DA, @GTAX2CA, @GTAX2RD, @GTAX2RC, @GTAX2NC, @GTAX2TT, @GTAX2AR, @GTAX2RH, @GTAX3, @GTAX3RT, @GTAX3DA, @GTAX3CA, @GTAX3RD, @GTAX3RC, @GTAX3NC, @GTAX3TT, @GTAX3AR, @GTAX3RH, @GTAX4, @GTAX4RT, @GTAX4DA, @GTAX4CA, @GTAX4RD, @GTAX4RC, @GTAX4NC, @GTAX4TT, @GTAX4AR, @GTAX4RH, @GTAX5, @GTAX5RT, @GTAX5DA, @GTAX5CA, @GTAX5RD, @GTAX5RC, @GTAX5NC, @GTAX5TT, @GTAX5AR, @GTAX5RH, @GTAX6, @GTAX6RT, @GTAX6DA, @GTAX6CA, @GTAX6RD, @GTAX6RC, @GTAX6NC, @GTAX6TT, @GTAX6AR, @GTAX6RH, @GTAX7, @GTAX7RT, @GTAX7DA, @GTAX7CA, @GTAX7RD, @GTAX7RC, @GTAX7NC, @GTAX7TT, @GTAX7AR, @GTAX7RH, @GTAX8, @GTAX8RT, @GTAX8DA, @GTAX8CA, @GTAX8RD, @GTAX8RC, @GTAX8NC, @GTAX8TT, @GTAX8AR, @GTAX8RH, @GTAX9, @GTAX9RT, @GTAX9DA, @GTAX9CA, @GTAX9RD, @GTAX9RC, @GTAX")]
        [StoredProcedureOriginalQueryAttribute("9NC, @GTAX9TT, @GTAX9AR, @GTAX9RH)")]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXGroups_INSERT [!String:GROUP:Default:@GROUP], [!String:GDESC:Default:@GDESC], [!Boolean:GCOMPND:Default:@GCOMPND], [!Double:GRATE:Default:@GRATE], [!String:GSTATE:Default:@GSTATE], [!String:GTAX1:Default:@GTAX1], [!Double:GTAX1RT:Default:@GTAX1RT], [!String:GTAX1DA:Default:@GTAX1DA], [!String:GTAX1CA:Default:@GTAX1CA], [!String:GTAX1RD:Default:@GTAX1RD], [!String:GTAX1RC:Default:@GTAX1RC], [!Boolean:GTAX1NC:Default:@GTAX1NC], [!Boolean:GTAX1TT:Default:@GTAX1TT], [!Boolean:GTAX1AR:Default:@GTAX1AR], [!Boolean:GTAX1RH:Default:@GTAX1RH], [!String:GTAX2:Default:@GTAX2], [!Double:GTAX2RT:Default:@GTAX2RT], [!String:GTAX2DA:Default:@GTAX2DA], [!String:GTAX2CA:Default:@GTAX2CA], [!String:GTAX2RD:Default:@GTAX2RD], [!String:GTAX2RC:Default:@GTAX2RC], [!Boolean:GTAX2NC:Default:@GTAX2NC], [!Boolean:GTAX2TT:Default:@GTAX2TT], [!Boolean:GTAX2AR:Default:@GTAX2AR], [!Boolean:GTAX2RH:Default:@GTAX2RH], [!String:GTAX3:Default:@GTAX3], [!Double:GTAX3RT:Default:@GTAX3RT], [!String:GTAX3DA:Default:@GTAX3DA], [!String:GTAX3CA:Default:@GTAX3CA], [!String:GTAX3RD:Default:@GTAX3RD], [!String:GTAX3RC:Default:@GTAX3RC], [!Boolean:GTAX3NC:Default:@GTAX3NC], [!Boolean:GTAX3TT:Default:@GTAX3TT], [!Boolean:GTAX3AR:Default:@GTAX3AR], [!Boolean:GTAX3RH:Default:@GTAX3RH], [!String:GTAX4:Default:@GTAX4], [!Double:GTAX4RT:Default:@GTAX4RT], [!String:GTAX4DA:Default:@GTAX4DA], [!String:GTAX4CA:Default:@GTAX4CA], [!String:GTAX4RD:Default:@GTAX4RD], [!String:GTAX4RC:Default:@GTAX4RC], [!Boolean:GTAX4NC:Default:@GTAX4NC], [!Boolean:GTAX4TT:Default:@GTAX4TT], [!Boolean:GTAX4AR:Default:@GTAX4AR], [!Boolean:GTAX4RH:Default:@GTAX4RH], [!String:GTAX5:Default:@GTAX5], [!Double:GTAX5RT:Default:@GTAX5RT], [!String:GTAX5DA:Default:@GTAX5DA], [!String:GTAX5CA:Default:@GTAX5CA], [!String:GTAX5RD:Default:@GTAX5RD], [!String:GTAX5RC:Default:@GTAX5RC], [!Boolean:GTAX5NC:Default:@GTAX5NC], [!Boolean:GTAX5TT:Default:@GTAX5TT], [!Boolean:GTAX5AR:Default:@GTAX5AR], [!Boolean:GTAX5RH:Default:@GTAX5RH], [!String:GTAX6:Default:@GTAX6], [!Double:GTAX6RT:Default:@GTAX6RT], [!String:GTAX6DA:Default:@GTAX6DA], [!String:GTAX6CA:Default:@GTAX6CA], [!String:GTAX6RD:Default:@GTAX6RD], [!String:GTAX6RC:Default:@GTAX6RC], [!Boolean:GTAX6NC:Default:@GTAX6NC], [!Boolean:GTAX6TT:Default:@GTAX6TT], [!Boolean:GTAX6AR:Default:@GTAX6AR], [!Boolean:GTAX6RH:Default:@GTAX6RH], [!String:GTAX7:Default:@GTAX7], [!Double:GTAX7RT:Default:@GTAX7RT], [!String:GTAX7DA:Default:@GTAX7DA], [!String:GTAX7CA:Default:@GTAX7CA], [!String:GTAX7RD:Default:@GTAX7RD], [!String:GTAX7RC:Default:@GTAX7RC], [!Boolean:GTAX7NC:Default:@GTAX7NC], [!Boolean:GTAX7TT:Default:@GTAX7TT], [!Boolean:GTAX7AR:Default:@GTAX7AR], [!Boolean:GTAX7RH:Default:@GTAX7RH], [!String:GTAX8:Default:@GTAX8], [!Double:GTAX8RT:Default:@GTAX8RT], [!String:GTAX8DA:Default:@GTAX8DA], [!String:GTAX8CA:Default:@GTAX8CA], [!String:GTAX8RD:Default:@GTAX8RD], [!String:GTAX8RC:Default:@GTAX8RC], [!Boolean:GTAX8NC:Default:@GTAX8NC], [!Boolean:GTAX8TT:Default:@GTAX8TT], [!Boolean:GTAX8AR:Default:@GTAX8AR], [!Boolean:GTAX8RH:Default:@GTAX8RH], [!String:GTAX9:Default:@GTAX9], [!Double:GTAX9RT:Default:@GTAX9RT], [!String:GTAX9DA:Default:@GTAX9DA], [!String:GTAX9CA:Default:@GTAX9CA], [!String:GTAX9RD:Default:@GTAX9RD], [!String:GTAX9RC:Default:@GTAX9RC], [!Boolean:GTAX9NC:Default:@GTAX9NC], [!Boolean:GTAX9TT:Default:@GTAX9TT], [!Boolean:GTAX9AR:Default:@GTAX9AR], [!Boolean:GTAX9RH:Default:@GTAX9RH]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        public static DataTable spTXGroups_INSERT(System.String __paramGROUP,
			System.String __paramGDESC,
			System.Boolean __paramGCOMPND,
			System.Double __paramGRATE,
			System.String __paramGSTATE,
			System.String __paramGTAX1,
			System.Double __paramGTAX1RT,
			System.String __paramGTAX1DA,
			System.String __paramGTAX1CA,
			System.String __paramGTAX1RD,
			System.String __paramGTAX1RC,
			System.Boolean __paramGTAX1NC,
			System.Boolean __paramGTAX1TT,
			System.Boolean __paramGTAX1AR,
			System.Boolean __paramGTAX1RH,
			System.String __paramGTAX2,
			System.Double __paramGTAX2RT,
			System.String __paramGTAX2DA,
			System.String __paramGTAX2CA,
			System.String __paramGTAX2RD,
			System.String __paramGTAX2RC,
			System.Boolean __paramGTAX2NC,
			System.Boolean __paramGTAX2TT,
			System.Boolean __paramGTAX2AR,
			System.Boolean __paramGTAX2RH,
			System.String __paramGTAX3,
			System.Double __paramGTAX3RT,
			System.String __paramGTAX3DA,
			System.String __paramGTAX3CA,
			System.String __paramGTAX3RD,
			System.String __paramGTAX3RC,
			System.Boolean __paramGTAX3NC,
			System.Boolean __paramGTAX3TT,
			System.Boolean __paramGTAX3AR,
			System.Boolean __paramGTAX3RH,
			System.String __paramGTAX4,
			System.Double __paramGTAX4RT,
			System.String __paramGTAX4DA,
			System.String __paramGTAX4CA,
			System.String __paramGTAX4RD,
			System.String __paramGTAX4RC,
			System.Boolean __paramGTAX4NC,
			System.Boolean __paramGTAX4TT,
			System.Boolean __paramGTAX4AR,
			System.Boolean __paramGTAX4RH,
			System.String __paramGTAX5,
			System.Double __paramGTAX5RT,
			System.String __paramGTAX5DA,
			System.String __paramGTAX5CA,
			System.String __paramGTAX5RD,
			System.String __paramGTAX5RC,
			System.Boolean __paramGTAX5NC,
			System.Boolean __paramGTAX5TT,
			System.Boolean __paramGTAX5AR,
			System.Boolean __paramGTAX5RH,
			System.String __paramGTAX6,
			System.Double __paramGTAX6RT,
			System.String __paramGTAX6DA,
			System.String __paramGTAX6CA,
			System.String __paramGTAX6RD,
			System.String __paramGTAX6RC,
			System.Boolean __paramGTAX6NC,
			System.Boolean __paramGTAX6TT,
			System.Boolean __paramGTAX6AR,
			System.Boolean __paramGTAX6RH,
			System.String __paramGTAX7,
			System.Double __paramGTAX7RT,
			System.String __paramGTAX7DA,
			System.String __paramGTAX7CA,
			System.String __paramGTAX7RD,
			System.String __paramGTAX7RC,
			System.Boolean __paramGTAX7NC,
			System.Boolean __paramGTAX7TT,
			System.Boolean __paramGTAX7AR,
			System.Boolean __paramGTAX7RH,
			System.String __paramGTAX8,
			System.Double __paramGTAX8RT,
			System.String __paramGTAX8DA,
			System.String __paramGTAX8CA,
			System.String __paramGTAX8RD,
			System.String __paramGTAX8RC,
			System.Boolean __paramGTAX8NC,
			System.Boolean __paramGTAX8TT,
			System.Boolean __paramGTAX8AR,
			System.Boolean __paramGTAX8RH,
			System.String __paramGTAX9,
			System.Double __paramGTAX9RT,
			System.String __paramGTAX9DA,
			System.String __paramGTAX9CA,
			System.String __paramGTAX9RD,
			System.String __paramGTAX9RC,
			System.Boolean __paramGTAX9NC,
			System.Boolean __paramGTAX9TT,
			System.Boolean __paramGTAX9AR,
			System.Boolean __paramGTAX9RH, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Checked before the 95 values are copied, so a null connection inserts nothing.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Preset, then overwritten by ExecuteNonQuery's out argument.
                recordsaffected = 0;
                // __paramColValue is keyed by bare column name and __parmColMapping by "__param"
                // name; both end with 95 entries. A repeated key would make Hashtable.Add throw
                // ArgumentException, so each column appears once in each.
                System.Collections.Hashtable __paramColValue = new Hashtable(), __parmColMapping = new Hashtable();

                // The group key is included in the values because an insert supplies every column,
                // unlike the update below.
                __paramColValue.Add("GROUP",
				__paramGROUP);
			__paramColValue.Add("GDESC",
				__paramGDESC);
			// GCOMPND is a boolean and is stored boxed, as are every NC, TT, AR and RH flag in the
			// slots.
			__paramColValue.Add("GCOMPND",
				__paramGCOMPND);
			// GRATE and the nine slot RT values are the only doubles in the record.
			__paramColValue.Add("GRATE",
				(double)__paramGRATE);
			__paramColValue.Add("GSTATE",
				__paramGSTATE);
			// Slot 1 of nine. Each slot adds ten entries in the same order: the GTAXn string, the
			// RTn double, four strings DA, CA, RD and RC, then four booleans NC, TT, AR and RH.
			__paramColValue.Add("GTAX1",
				__paramGTAX1);
			__paramColValue.Add("GTAX1RT",
				(double)__paramGTAX1RT);
			__paramColValue.Add("GTAX1DA",
				__paramGTAX1DA);
			__paramColValue.Add("GTAX1CA",
				__paramGTAX1CA);
			__paramColValue.Add("GTAX1RD",
				__paramGTAX1RD);
			__paramColValue.Add("GTAX1RC",
				__paramGTAX1RC);
			__paramColValue.Add("GTAX1NC",
				__paramGTAX1NC);
			__paramColValue.Add("GTAX1TT",
				__paramGTAX1TT);
			__paramColValue.Add("GTAX1AR",
				__paramGTAX1AR);
			__paramColValue.Add("GTAX1RH",
				__paramGTAX1RH);
			// Slot 2 follows the slot 1 layout exactly, with the digit changed in every key and
			// parameter.
			__paramColValue.Add("GTAX2",
				__paramGTAX2);
			__paramColValue.Add("GTAX2RT",
				(double)__paramGTAX2RT);
			__paramColValue.Add("GTAX2DA",
				__paramGTAX2DA);
			__paramColValue.Add("GTAX2CA",
				__paramGTAX2CA);
			__paramColValue.Add("GTAX2RD",
				__paramGTAX2RD);
			__paramColValue.Add("GTAX2RC",
				__paramGTAX2RC);
			__paramColValue.Add("GTAX2NC",
				__paramGTAX2NC);
			__paramColValue.Add("GTAX2TT",
				__paramGTAX2TT);
			__paramColValue.Add("GTAX2AR",
				__paramGTAX2AR);
			__paramColValue.Add("GTAX2RH",
				__paramGTAX2RH);
			// Slot 3, same ten entries; by its end the value table holds 5 + 3 × 10 = 35 entries.
			__paramColValue.Add("GTAX3",
				__paramGTAX3);
			__paramColValue.Add("GTAX3RT",
				(double)__paramGTAX3RT);
			__paramColValue.Add("GTAX3DA",
				__paramGTAX3DA);
			__paramColValue.Add("GTAX3CA",
				__paramGTAX3CA);
			__paramColValue.Add("GTAX3RD",
				__paramGTAX3RD);
			__paramColValue.Add("GTAX3RC",
				__paramGTAX3RC);
			__paramColValue.Add("GTAX3NC",
				__paramGTAX3NC);
			__paramColValue.Add("GTAX3TT",
				__paramGTAX3TT);
			__paramColValue.Add("GTAX3AR",
				__paramGTAX3AR);
			__paramColValue.Add("GTAX3RH",
				__paramGTAX3RH);
			// Slot 4, same layout as the slots before it.
			__paramColValue.Add("GTAX4",
				__paramGTAX4);
			__paramColValue.Add("GTAX4RT",
				(double)__paramGTAX4RT);
			__paramColValue.Add("GTAX4DA",
				__paramGTAX4DA);
			__paramColValue.Add("GTAX4CA",
				__paramGTAX4CA);
			__paramColValue.Add("GTAX4RD",
				__paramGTAX4RD);
			__paramColValue.Add("GTAX4RC",
				__paramGTAX4RC);
			__paramColValue.Add("GTAX4NC",
				__paramGTAX4NC);
			__paramColValue.Add("GTAX4TT",
				__paramGTAX4TT);
			__paramColValue.Add("GTAX4AR",
				__paramGTAX4AR);
			__paramColValue.Add("GTAX4RH",
				__paramGTAX4RH);
			// Slot 5; after it the value table holds 55 entries.
			__paramColValue.Add("GTAX5",
				__paramGTAX5);
			__paramColValue.Add("GTAX5RT",
				(double)__paramGTAX5RT);
			__paramColValue.Add("GTAX5DA",
				__paramGTAX5DA);
			__paramColValue.Add("GTAX5CA",
				__paramGTAX5CA);
			__paramColValue.Add("GTAX5RD",
				__paramGTAX5RD);
			__paramColValue.Add("GTAX5RC",
				__paramGTAX5RC);
			__paramColValue.Add("GTAX5NC",
				__paramGTAX5NC);
			__paramColValue.Add("GTAX5TT",
				__paramGTAX5TT);
			__paramColValue.Add("GTAX5AR",
				__paramGTAX5AR);
			__paramColValue.Add("GTAX5RH",
				__paramGTAX5RH);
			// Slot 6, same ten columns with digit 6.
			__paramColValue.Add("GTAX6",
				__paramGTAX6);
			__paramColValue.Add("GTAX6RT",
				(double)__paramGTAX6RT);
			__paramColValue.Add("GTAX6DA",
				__paramGTAX6DA);
			__paramColValue.Add("GTAX6CA",
				__paramGTAX6CA);
			__paramColValue.Add("GTAX6RD",
				__paramGTAX6RD);
			__paramColValue.Add("GTAX6RC",
				__paramGTAX6RC);
			__paramColValue.Add("GTAX6NC",
				__paramGTAX6NC);
			__paramColValue.Add("GTAX6TT",
				__paramGTAX6TT);
			__paramColValue.Add("GTAX6AR",
				__paramGTAX6AR);
			__paramColValue.Add("GTAX6RH",
				__paramGTAX6RH);
			// Slot 7, same layout.
			__paramColValue.Add("GTAX7",
				__paramGTAX7);
			__paramColValue.Add("GTAX7RT",
				(double)__paramGTAX7RT);
			__paramColValue.Add("GTAX7DA",
				__paramGTAX7DA);
			__paramColValue.Add("GTAX7CA",
				__paramGTAX7CA);
			__paramColValue.Add("GTAX7RD",
				__paramGTAX7RD);
			__paramColValue.Add("GTAX7RC",
				__paramGTAX7RC);
			__paramColValue.Add("GTAX7NC",
				__paramGTAX7NC);
			__paramColValue.Add("GTAX7TT",
				__paramGTAX7TT);
			__paramColValue.Add("GTAX7AR",
				__paramGTAX7AR);
			__paramColValue.Add("GTAX7RH",
				__paramGTAX7RH);
			// Slot 8; after it the table holds 85 entries.
			__paramColValue.Add("GTAX8",
				__paramGTAX8);
			__paramColValue.Add("GTAX8RT",
				(double)__paramGTAX8RT);
			__paramColValue.Add("GTAX8DA",
				__paramGTAX8DA);
			__paramColValue.Add("GTAX8CA",
				__paramGTAX8CA);
			__paramColValue.Add("GTAX8RD",
				__paramGTAX8RD);
			__paramColValue.Add("GTAX8RC",
				__paramGTAX8RC);
			__paramColValue.Add("GTAX8NC",
				__paramGTAX8NC);
			__paramColValue.Add("GTAX8TT",
				__paramGTAX8TT);
			__paramColValue.Add("GTAX8AR",
				__paramGTAX8AR);
			__paramColValue.Add("GTAX8RH",
				__paramGTAX8RH);
			// Slot 9, the last; its ten entries bring the value table to 95, one per column in the
			// insert's column list.
			__paramColValue.Add("GTAX9",
				__paramGTAX9);
			__paramColValue.Add("GTAX9RT",
				(double)__paramGTAX9RT);
			__paramColValue.Add("GTAX9DA",
				__paramGTAX9DA);
			__paramColValue.Add("GTAX9CA",
				__paramGTAX9CA);
			__paramColValue.Add("GTAX9RD",
				__paramGTAX9RD);
			__paramColValue.Add("GTAX9RC",
				__paramGTAX9RC);
			__paramColValue.Add("GTAX9NC",
				__paramGTAX9NC);
			__paramColValue.Add("GTAX9TT",
				__paramGTAX9TT);
			__paramColValue.Add("GTAX9AR",
				__paramGTAX9AR);
			__paramColValue.Add("GTAX9RH",
				__paramGTAX9RH);

                // The mapping table starts again from GROUP and repeats all 95 values under their
                // "__param" names, matching the method's parameter names.
                __parmColMapping.Add("__paramGROUP",
				__paramGROUP);
			__parmColMapping.Add("__paramGDESC",
				__paramGDESC);
			__parmColMapping.Add("__paramGCOMPND",
				__paramGCOMPND);
			// The rate is mapped as a boxed double, the same as its value-table entry.
			__parmColMapping.Add("__paramGRATE",
				__paramGRATE);
			__parmColMapping.Add("__paramGSTATE",
				__paramGSTATE);
			// Slot mappings follow the same ten-per-slot order as the value table, from GTAX1
			// through GTAX9.
			__parmColMapping.Add("__paramGTAX1",
				__paramGTAX1);
			__parmColMapping.Add("__paramGTAX1RT",
				__paramGTAX1RT);
			__parmColMapping.Add("__paramGTAX1DA",
				__paramGTAX1DA);
			__parmColMapping.Add("__paramGTAX1CA",
				__paramGTAX1CA);
			__parmColMapping.Add("__paramGTAX1RD",
				__paramGTAX1RD);
			__parmColMapping.Add("__paramGTAX1RC",
				__paramGTAX1RC);
			__parmColMapping.Add("__paramGTAX1NC",
				__paramGTAX1NC);
			__parmColMapping.Add("__paramGTAX1TT",
				__paramGTAX1TT);
			__parmColMapping.Add("__paramGTAX1AR",
				__paramGTAX1AR);
			__parmColMapping.Add("__paramGTAX1RH",
				__paramGTAX1RH);
			__parmColMapping.Add("__paramGTAX2",
				__paramGTAX2);
			__parmColMapping.Add("__paramGTAX2RT",
				__paramGTAX2RT);
			__parmColMapping.Add("__paramGTAX2DA",
				__paramGTAX2DA);
			__parmColMapping.Add("__paramGTAX2CA",
				__paramGTAX2CA);
			__parmColMapping.Add("__paramGTAX2RD",
				__paramGTAX2RD);
			__parmColMapping.Add("__paramGTAX2RC",
				__paramGTAX2RC);
			__parmColMapping.Add("__paramGTAX2NC",
				__paramGTAX2NC);
			__parmColMapping.Add("__paramGTAX2TT",
				__paramGTAX2TT);
			__parmColMapping.Add("__paramGTAX2AR",
				__paramGTAX2AR);
			__parmColMapping.Add("__paramGTAX2RH",
				__paramGTAX2RH);
			__parmColMapping.Add("__paramGTAX3",
				__paramGTAX3);
			__parmColMapping.Add("__paramGTAX3RT",
				__paramGTAX3RT);
			__parmColMapping.Add("__paramGTAX3DA",
				__paramGTAX3DA);
			__parmColMapping.Add("__paramGTAX3CA",
				__paramGTAX3CA);
			__parmColMapping.Add("__paramGTAX3RD",
				__paramGTAX3RD);
			__parmColMapping.Add("__paramGTAX3RC",
				__paramGTAX3RC);
			__parmColMapping.Add("__paramGTAX3NC",
				__paramGTAX3NC);
			__parmColMapping.Add("__paramGTAX3TT",
				__paramGTAX3TT);
			__parmColMapping.Add("__paramGTAX3AR",
				__paramGTAX3AR);
			__parmColMapping.Add("__paramGTAX3RH",
				__paramGTAX3RH);
			// Slot 4 mappings, halfway through the nine slots.
			__parmColMapping.Add("__paramGTAX4",
				__paramGTAX4);
			__parmColMapping.Add("__paramGTAX4RT",
				__paramGTAX4RT);
			__parmColMapping.Add("__paramGTAX4DA",
				__paramGTAX4DA);
			__parmColMapping.Add("__paramGTAX4CA",
				__paramGTAX4CA);
			__parmColMapping.Add("__paramGTAX4RD",
				__paramGTAX4RD);
			__parmColMapping.Add("__paramGTAX4RC",
				__paramGTAX4RC);
			__parmColMapping.Add("__paramGTAX4NC",
				__paramGTAX4NC);
			__parmColMapping.Add("__paramGTAX4TT",
				__paramGTAX4TT);
			__parmColMapping.Add("__paramGTAX4AR",
				__paramGTAX4AR);
			__parmColMapping.Add("__paramGTAX4RH",
				__paramGTAX4RH);
			__parmColMapping.Add("__paramGTAX5",
				__paramGTAX5);
			__parmColMapping.Add("__paramGTAX5RT",
				__paramGTAX5RT);
			__parmColMapping.Add("__paramGTAX5DA",
				__paramGTAX5DA);
			__parmColMapping.Add("__paramGTAX5CA",
				__paramGTAX5CA);
			__parmColMapping.Add("__paramGTAX5RD",
				__paramGTAX5RD);
			__parmColMapping.Add("__paramGTAX5RC",
				__paramGTAX5RC);
			__parmColMapping.Add("__paramGTAX5NC",
				__paramGTAX5NC);
			__parmColMapping.Add("__paramGTAX5TT",
				__paramGTAX5TT);
			__parmColMapping.Add("__paramGTAX5AR",
				__paramGTAX5AR);
			__parmColMapping.Add("__paramGTAX5RH",
				__paramGTAX5RH);
			__parmColMapping.Add("__paramGTAX6",
				__paramGTAX6);
			__parmColMapping.Add("__paramGTAX6RT",
				__paramGTAX6RT);
			__parmColMapping.Add("__paramGTAX6DA",
				__paramGTAX6DA);
			__parmColMapping.Add("__paramGTAX6CA",
				__paramGTAX6CA);
			__parmColMapping.Add("__paramGTAX6RD",
				__paramGTAX6RD);
			__parmColMapping.Add("__paramGTAX6RC",
				__paramGTAX6RC);
			__parmColMapping.Add("__paramGTAX6NC",
				__paramGTAX6NC);
			__parmColMapping.Add("__paramGTAX6TT",
				__paramGTAX6TT);
			__parmColMapping.Add("__paramGTAX6AR",
				__paramGTAX6AR);
			__parmColMapping.Add("__paramGTAX6RH",
				__paramGTAX6RH);
			__parmColMapping.Add("__paramGTAX7",
				__paramGTAX7);
			__parmColMapping.Add("__paramGTAX7RT",
				__paramGTAX7RT);
			__parmColMapping.Add("__paramGTAX7DA",
				__paramGTAX7DA);
			__parmColMapping.Add("__paramGTAX7CA",
				__paramGTAX7CA);
			__parmColMapping.Add("__paramGTAX7RD",
				__paramGTAX7RD);
			__parmColMapping.Add("__paramGTAX7RC",
				__paramGTAX7RC);
			__parmColMapping.Add("__paramGTAX7NC",
				__paramGTAX7NC);
			__parmColMapping.Add("__paramGTAX7TT",
				__paramGTAX7TT);
			__parmColMapping.Add("__paramGTAX7AR",
				__paramGTAX7AR);
			__parmColMapping.Add("__paramGTAX7RH",
				__paramGTAX7RH);
			__parmColMapping.Add("__paramGTAX8",
				__paramGTAX8);
			__parmColMapping.Add("__paramGTAX8RT",
				__paramGTAX8RT);
			__parmColMapping.Add("__paramGTAX8DA",
				__paramGTAX8DA);
			__parmColMapping.Add("__paramGTAX8CA",
				__paramGTAX8CA);
			__parmColMapping.Add("__paramGTAX8RD",
				__paramGTAX8RD);
			__parmColMapping.Add("__paramGTAX8RC",
				__paramGTAX8RC);
			__parmColMapping.Add("__paramGTAX8NC",
				__paramGTAX8NC);
			__parmColMapping.Add("__paramGTAX8TT",
				__paramGTAX8TT);
			__parmColMapping.Add("__paramGTAX8AR",
				__paramGTAX8AR);
			__parmColMapping.Add("__paramGTAX8RH",
				__paramGTAX8RH);
			// Slot 9 mappings close the table at 95 entries.
			__parmColMapping.Add("__paramGTAX9",
				__paramGTAX9);
			__parmColMapping.Add("__paramGTAX9RT",
				__paramGTAX9RT);
			__parmColMapping.Add("__paramGTAX9DA",
				__paramGTAX9DA);
			__parmColMapping.Add("__paramGTAX9CA",
				__paramGTAX9CA);
			__parmColMapping.Add("__paramGTAX9RD",
				__paramGTAX9RD);
			__parmColMapping.Add("__paramGTAX9RC",
				__paramGTAX9RC);
			__parmColMapping.Add("__paramGTAX9NC",
				__paramGTAX9NC);
			__parmColMapping.Add("__paramGTAX9TT",
				__paramGTAX9TT);
			__parmColMapping.Add("__paramGTAX9AR",
				__paramGTAX9AR);
			__parmColMapping.Add("__paramGTAX9RH",
				__paramGTAX9RH);
				// Empty table the bridge may fill; it decides the return value.
				DataTable __resultSet = new DataTable();
                // No filter because an insert matches no existing row; mapping table third, value
                // table fourth, INSERT as the query type, with the row count written by the
                // bridge.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_GROUP", "", __parmColMapping, __paramColValue, QueryType.INSERT, __resultSet, out recordsaffected);
                
                // Returns the bridge's table only if it gained columns; otherwise the method
                // returns null, which callers must check.
                if (__resultSet.Columns.Count > 0)
                    return __resultSet;
                return null;
        }

        /// <summary>
        /// Updates the tax group row whose GROUP equals __paramOriginal_GROUP, writing the other 94
        /// columns. As in the insert, the query text is split across two attributes mid-word and
        /// reads whole only when joined in order. The call string marks the key entry Original and
        /// every other entry Default.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXGroups_UPDATE (@Original_GROUP System.String,@GDESC System.String,@GCOMPND System.Boolean,@GRATE System.Double,@GSTATE System.String,@GTAX1 System.String,@GTAX1RT System.Double,@GTAX1DA System.String,@GTAX1CA System.String,@GTAX1RD System.String,@GTAX1RC System.String,@GTAX1NC System.Boolean,@GTAX1TT System.Boolean,@GTAX1AR System.Boolean,@GTAX1RH System.Boolean,@GTAX2 System.String,@GTAX2RT System.Double,@GTAX2DA System.String,@GTAX2CA System.String,@GTAX2RD System.String,@GTAX2RC System.String,@GTAX2NC System.Boolean,@GTAX2TT System.Boolean,@GTAX2AR System.Boolean,@GTAX2RH System.Boolean,@GTAX3 System.String,@GTAX3RT System.Double,@GTAX3DA System.String,@GTAX3CA System.String,@GTAX3RD System.String,@GTAX3RC System.String,@GTAX3NC System.Boolean,@GTAX3TT System.Boolean,@GTAX3AR System.Boolean,@GTAX3RH System.Boolean,@GTAX4 System.String,@GTAX4RT System.Double,@GTAX4DA System.String,@GTAX4CA System.String,@GTAX4RD System.String,@GTAX4RC System.String,@GTAX4NC System.Boolean,@GTAX4TT System.Boolean,@GTAX4AR System.Boolean,@GTAX4RH System.Boolean,@GTAX5 System.String,@GTAX5RT System.Double,@GTAX5DA System.String,@GTAX5CA System.String,@GTAX5RD System.String,@GTAX5RC System.String,@GTAX5NC System.Boolean,@GTAX5TT System.Boolean,@GTAX5AR System.Boolean,@GTAX5RH System.Boolean,@GTAX6 System.String,@GTAX6RT System.Double,@GTAX6DA System.String,@GTAX6CA System.String,@GTAX6RD System.String,@GTAX6RC System.String,@GTAX6NC System.Boolean,@GTAX6TT System.Boolean,@GTAX6AR System.Boolean,@GTAX6RH System.Boolean,@GTAX7 System.String,@GTAX7RT System.Double,@GTAX7DA System.String,@GTAX7CA System.String,@GTAX7RD System.String,@GTAX7RC System.String,@GTAX7NC System.Boolean,@GTAX7TT System.Boolean,@GTAX7AR System.Boolean,@GTAX7RH System.Boolean,@GTAX8 System.String,@GTAX8RT System.Double,@GTAX8DA System.String,@GTAX8CA System.String,@GTAX8RD System.String,@GTAX8RC System.String,@GTAX8NC System.Boolean,@GTAX8TT System.Boolean,@GTAX8AR System.Boolean,@GTAX8RH Syste")]
        [StoredProcedureOriginalQueryAttribute("m.Boolean,@GTAX9 System.String,@GTAX9RT System.Double,@GTAX9DA System.String,@GTAX9CA System.String,@GTAX9RD System.String,@GTAX9RC System.String,@GTAX9NC System.Boolean,@GTAX9TT System.Boolean,@GTAX9AR System.Boolean,@GTAX9RH System.Boolean) AS UPDATE TXM_MASTER_TAX_GROUP SET  GDESC=@GDESC, GCOMPND=@GCOMPND, GRATE=@GRATE, GSTATE=@GSTATE, GTAX1=@GTAX1, GTAX1RT=@GTAX1RT, GTAX1DA=@GTAX1DA, GTAX1CA=@GTAX1CA, GTAX1RD=@GTAX1RD, GTAX1RC=@GTAX1RC, GTAX1NC=@GTAX1NC, GTAX1TT=@GTAX1TT, GTAX1AR=@GTAX1AR, GTAX1RH=@GTAX1RH, GTAX2=@GTAX2, GTAX2RT=@GTAX2RT, GTAX2DA=@GTAX2DA, GTAX2CA=@GTAX2CA, GTAX2RD=@GTAX2RD, GTAX2RC=@GTAX2RC, GTAX2NC=@GTAX2NC, GTAX2TT=@GTAX2TT, GTAX2AR=@GTAX2AR, GTAX2RH=@GTAX2RH, GTAX3=@GTAX3, GTAX3RT=@GTAX3RT, GTAX3DA=@GTAX3DA, GTAX3CA=@GTAX3CA, GTAX3RD=@GTAX3RD, GTAX3RC=@GTAX3RC, GTAX3NC=@GTAX3NC, GTAX3TT=@GTAX3TT, GTAX3AR=@GTAX3AR, GTAX3RH=@GTAX3RH, GTAX4=@GTAX4, GTAX4RT=@GTAX4RT, GTAX4DA=@GTAX4DA, GTAX4CA=@GTAX4CA, GTAX4RD=@GTAX4RD, GTAX4RC=@GTAX4RC, GTAX4NC=@GTAX4NC, GTAX4TT=@GTAX4TT, GTAX4AR=@GTAX4AR, GTAX4RH=@GTAX4RH, GTAX5=@GTAX5, GTAX5RT=@GTAX5RT, GTAX5DA=@GTAX5DA, GTAX5CA=@GTAX5CA, GTAX5RD=@GTAX5RD, GTAX5RC=@GTAX5RC, GTAX5NC=@GTAX5NC, GTAX5TT=@GTAX5TT, GTAX5AR=@GTAX5AR, GTAX5RH=@GTAX5RH, GTAX6=@GTAX6, GTAX6RT=@GTAX6RT, GTAX6DA=@GTAX6DA, GTAX6CA=@GTAX6CA, GTAX6RD=@GTAX6RD, GTAX6RC=@GTAX6RC, GTAX6NC=@GTAX6NC, GTAX6TT=@GTAX6TT, GTAX6AR=@GTAX6AR, GTAX6RH=@GTAX6RH, GTAX7=@GTAX7, GTAX7RT=@GTAX7RT, GTAX7DA=@GTAX7DA, GTAX7CA=@GTAX7CA, GTAX7RD=@GTAX7RD, GTAX7RC=@GTAX7RC, GTAX7NC=@GTAX7NC, GTAX7TT=@GTAX7TT, GTAX7AR=@GTAX7AR, GTAX7RH=@GTAX7RH, GTAX8=@GTAX8, GTAX8RT=@GTAX8RT, GTAX8DA=@GTAX8DA, GTAX8CA=@GTAX8CA, GTAX8RD=@GTAX8RD, GTAX8RC=@GTAX8RC, GTAX8NC=@GTAX8NC, GTAX8TT=@GTAX8TT, GTAX8AR=@GTAX8AR, GTAX8RH=@GTAX8RH, GTAX9=@GTAX9, GTAX9RT=@GTAX9RT, GTAX9DA=@GTAX9DA, GTAX9CA=@GTAX9CA, GTAX9RD=@GTAX9RD, GTAX9RC=@GTAX9RC, GTAX9NC=@GTAX9NC, GTAX9TT=@GTAX9TT, GTAX9AR=@GTAX9AR, GTAX9RH=@GTAX9RH WHERE  GROUP=@Original_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXGroups_UPDATE [!String:GROUP:Original:@Original_GROUP], [!String:GDESC:Default:@GDESC], [!Boolean:GCOMPND:Default:@GCOMPND], [!Double:GRATE:Default:@GRATE], [!String:GSTATE:Default:@GSTATE], [!String:GTAX1:Default:@GTAX1], [!Double:GTAX1RT:Default:@GTAX1RT], [!String:GTAX1DA:Default:@GTAX1DA], [!String:GTAX1CA:Default:@GTAX1CA], [!String:GTAX1RD:Default:@GTAX1RD], [!String:GTAX1RC:Default:@GTAX1RC], [!Boolean:GTAX1NC:Default:@GTAX1NC], [!Boolean:GTAX1TT:Default:@GTAX1TT], [!Boolean:GTAX1AR:Default:@GTAX1AR], [!Boolean:GTAX1RH:Default:@GTAX1RH], [!String:GTAX2:Default:@GTAX2], [!Double:GTAX2RT:Default:@GTAX2RT], [!String:GTAX2DA:Default:@GTAX2DA], [!String:GTAX2CA:Default:@GTAX2CA], [!String:GTAX2RD:Default:@GTAX2RD], [!String:GTAX2RC:Default:@GTAX2RC], [!Boolean:GTAX2NC:Default:@GTAX2NC], [!Boolean:GTAX2TT:Default:@GTAX2TT], [!Boolean:GTAX2AR:Default:@GTAX2AR], [!Boolean:GTAX2RH:Default:@GTAX2RH], [!String:GTAX3:Default:@GTAX3], [!Double:GTAX3RT:Default:@GTAX3RT], [!String:GTAX3DA:Default:@GTAX3DA], [!String:GTAX3CA:Default:@GTAX3CA], [!String:GTAX3RD:Default:@GTAX3RD], [!String:GTAX3RC:Default:@GTAX3RC], [!Boolean:GTAX3NC:Default:@GTAX3NC], [!Boolean:GTAX3TT:Default:@GTAX3TT], [!Boolean:GTAX3AR:Default:@GTAX3AR], [!Boolean:GTAX3RH:Default:@GTAX3RH], [!String:GTAX4:Default:@GTAX4], [!Double:GTAX4RT:Default:@GTAX4RT], [!String:GTAX4DA:Default:@GTAX4DA], [!String:GTAX4CA:Default:@GTAX4CA], [!String:GTAX4RD:Default:@GTAX4RD], [!String:GTAX4RC:Default:@GTAX4RC], [!Boolean:GTAX4NC:Default:@GTAX4NC], [!Boolean:GTAX4TT:Default:@GTAX4TT], [!Boolean:GTAX4AR:Default:@GTAX4AR], [!Boolean:GTAX4RH:Default:@GTAX4RH], [!String:GTAX5:Default:@GTAX5], [!Double:GTAX5RT:Default:@GTAX5RT], [!String:GTAX5DA:Default:@GTAX5DA], [!String:GTAX5CA:Default:@GTAX5CA], [!String:GTAX5RD:Default:@GTAX5RD], [!String:GTAX5RC:Default:@GTAX5RC], [!Boolean:GTAX5NC:Default:@GTAX5NC], [!Boolean:GTAX5TT:Default:@GTAX5TT], [!Boolean:GTAX5AR:Default:@GTAX5AR], [!Boolean:GTAX5RH:Default:@GTAX5RH], [!String:GTAX6:Default:@GTAX6], [!Double:GTAX6RT:Default:@GTAX6RT], [!String:GTAX6DA:Default:@GTAX6DA], [!String:GTAX6CA:Default:@GTAX6CA], [!String:GTAX6RD:Default:@GTAX6RD], [!String:GTAX6RC:Default:@GTAX6RC], [!Boolean:GTAX6NC:Default:@GTAX6NC], [!Boolean:GTAX6TT:Default:@GTAX6TT], [!Boolean:GTAX6AR:Default:@GTAX6AR], [!Boolean:GTAX6RH:Default:@GTAX6RH], [!String:GTAX7:Default:@GTAX7], [!Double:GTAX7RT:Default:@GTAX7RT], [!String:GTAX7DA:Default:@GTAX7DA], [!String:GTAX7CA:Default:@GTAX7CA], [!String:GTAX7RD:Default:@GTAX7RD], [!String:GTAX7RC:Default:@GTAX7RC], [!Boolean:GTAX7NC:Default:@GTAX7NC], [!Boolean:GTAX7TT:Default:@GTAX7TT], [!Boolean:GTAX7AR:Default:@GTAX7AR], [!Boolean:GTAX7RH:Default:@GTAX7RH], [!String:GTAX8:Default:@GTAX8], [!Double:GTAX8RT:Default:@GTAX8RT], [!String:GTAX8DA:Default:@GTAX8DA], [!String:GTAX8CA:Default:@GTAX8CA], [!String:GTAX8RD:Default:@GTAX8RD], [!String:GTAX8RC:Default:@GTAX8RC], [!Boolean:GTAX8NC:Default:@GTAX8NC], [!Boolean:GTAX8TT:Default:@GTAX8TT], [!Boolean:GTAX8AR:Default:@GTAX8AR], [!Boolean:GTAX8RH:Default:@GTAX8RH], [!String:GTAX9:Default:@GTAX9], [!Double:GTAX9RT:Default:@GTAX9RT], [!String:GTAX9DA:Default:@GTAX9DA], [!String:GTAX9CA:Default:@GTAX9CA], [!String:GTAX9RD:Default:@GTAX9RD], [!String:GTAX9RC:Default:@GTAX9RC], [!Boolean:GTAX9NC:Default:@GTAX9NC], [!Boolean:GTAX9TT:Default:@GTAX9TT], [!Boolean:GTAX9AR:Default:@GTAX9AR], [!Boolean:GTAX9RH:Default:@GTAX9RH]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        public static System.Data.DataTable spTXGroups_UPDATE(System.String __paramOriginal_GROUP,
			System.String __paramGDESC,
			System.Boolean __paramGCOMPND,
			System.Double __paramGRATE,
			System.String __paramGSTATE,
			System.String __paramGTAX1,
			System.Double __paramGTAX1RT,
			System.String __paramGTAX1DA,
			System.String __paramGTAX1CA,
			System.String __paramGTAX1RD,
			System.String __paramGTAX1RC,
			System.Boolean __paramGTAX1NC,
			System.Boolean __paramGTAX1TT,
			System.Boolean __paramGTAX1AR,
			System.Boolean __paramGTAX1RH,
			System.String __paramGTAX2,
			System.Double __paramGTAX2RT,
			System.String __paramGTAX2DA,
			System.String __paramGTAX2CA,
			System.String __paramGTAX2RD,
			System.String __paramGTAX2RC,
			System.Boolean __paramGTAX2NC,
			System.Boolean __paramGTAX2TT,
			System.Boolean __paramGTAX2AR,
			System.Boolean __paramGTAX2RH,
			System.String __paramGTAX3,
			System.Double __paramGTAX3RT,
			System.String __paramGTAX3DA,
			System.String __paramGTAX3CA,
			System.String __paramGTAX3RD,
			System.String __paramGTAX3RC,
			System.Boolean __paramGTAX3NC,
			System.Boolean __paramGTAX3TT,
			System.Boolean __paramGTAX3AR,
			System.Boolean __paramGTAX3RH,
			System.String __paramGTAX4,
			System.Double __paramGTAX4RT,
			System.String __paramGTAX4DA,
			System.String __paramGTAX4CA,
			System.String __paramGTAX4RD,
			System.String __paramGTAX4RC,
			System.Boolean __paramGTAX4NC,
			System.Boolean __paramGTAX4TT,
			System.Boolean __paramGTAX4AR,
			System.Boolean __paramGTAX4RH,
			System.String __paramGTAX5,
			System.Double __paramGTAX5RT,
			System.String __paramGTAX5DA,
			System.String __paramGTAX5CA,
			System.String __paramGTAX5RD,
			System.String __paramGTAX5RC,
			System.Boolean __paramGTAX5NC,
			System.Boolean __paramGTAX5TT,
			System.Boolean __paramGTAX5AR,
			System.Boolean __paramGTAX5RH,
			System.String __paramGTAX6,
			System.Double __paramGTAX6RT,
			System.String __paramGTAX6DA,
			System.String __paramGTAX6CA,
			System.String __paramGTAX6RD,
			System.String __paramGTAX6RC,
			System.Boolean __paramGTAX6NC,
			System.Boolean __paramGTAX6TT,
			System.Boolean __paramGTAX6AR,
			System.Boolean __paramGTAX6RH,
			System.String __paramGTAX7,
			System.Double __paramGTAX7RT,
			System.String __paramGTAX7DA,
			System.String __paramGTAX7CA,
			System.String __paramGTAX7RD,
			System.String __paramGTAX7RC,
			System.Boolean __paramGTAX7NC,
			System.Boolean __paramGTAX7TT,
			System.Boolean __paramGTAX7AR,
			System.Boolean __paramGTAX7RH,
			System.String __paramGTAX8,
			System.Double __paramGTAX8RT,
			System.String __paramGTAX8DA,
			System.String __paramGTAX8CA,
			System.String __paramGTAX8RD,
			System.String __paramGTAX8RC,
			System.Boolean __paramGTAX8NC,
			System.Boolean __paramGTAX8TT,
			System.Boolean __paramGTAX8AR,
			System.Boolean __paramGTAX8RH,
			System.String __paramGTAX9,
			System.Double __paramGTAX9RT,
			System.String __paramGTAX9DA,
			System.String __paramGTAX9CA,
			System.String __paramGTAX9RD,
			System.String __paramGTAX9RC,
			System.Boolean __paramGTAX9NC,
			System.Boolean __paramGTAX9TT,
			System.Boolean __paramGTAX9AR,
			System.Boolean __paramGTAX9RH, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // Connection guard before any value is copied.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
                // Overwritten by ExecuteNonQuery's out argument.
                recordsaffected = 0;
                // One table keyed by column name for the values to write, one keyed by "__param"
                // name that also carries the original key.
                System.Collections.Hashtable __paramColValue = new Hashtable(), __parmColMapping = new Hashtable();

                // The value table starts at GDESC: GROUP is left out so the key is not rewritten,
                // leaving 94 entries.
                __paramColValue.Add("GDESC",
				__paramGDESC);
			__paramColValue.Add("GCOMPND",
				__paramGCOMPND);
			// The group rate is stored as a boxed double.
			__paramColValue.Add("GRATE",
				(double)__paramGRATE);
			__paramColValue.Add("GSTATE",
				__paramGSTATE);
			// Slot 1 of nine, with the same ten-entry order as the insert: name, rate, four
			// account strings, four flags.
			__paramColValue.Add("GTAX1",
				__paramGTAX1);
			__paramColValue.Add("GTAX1RT",
				(double)__paramGTAX1RT);
			__paramColValue.Add("GTAX1DA",
				__paramGTAX1DA);
			__paramColValue.Add("GTAX1CA",
				__paramGTAX1CA);
			__paramColValue.Add("GTAX1RD",
				__paramGTAX1RD);
			__paramColValue.Add("GTAX1RC",
				__paramGTAX1RC);
			__paramColValue.Add("GTAX1NC",
				__paramGTAX1NC);
			__paramColValue.Add("GTAX1TT",
				__paramGTAX1TT);
			__paramColValue.Add("GTAX1AR",
				__paramGTAX1AR);
			__paramColValue.Add("GTAX1RH",
				__paramGTAX1RH);
			__paramColValue.Add("GTAX2",
				__paramGTAX2);
			__paramColValue.Add("GTAX2RT",
				(double)__paramGTAX2RT);
			__paramColValue.Add("GTAX2DA",
				__paramGTAX2DA);
			__paramColValue.Add("GTAX2CA",
				__paramGTAX2CA);
			__paramColValue.Add("GTAX2RD",
				__paramGTAX2RD);
			__paramColValue.Add("GTAX2RC",
				__paramGTAX2RC);
			__paramColValue.Add("GTAX2NC",
				__paramGTAX2NC);
			__paramColValue.Add("GTAX2TT",
				__paramGTAX2TT);
			__paramColValue.Add("GTAX2AR",
				__paramGTAX2AR);
			__paramColValue.Add("GTAX2RH",
				__paramGTAX2RH);
			// Slot 3; after it the value table holds 4 + 3 × 10 = 34 entries.
			__paramColValue.Add("GTAX3",
				__paramGTAX3);
			__paramColValue.Add("GTAX3RT",
				(double)__paramGTAX3RT);
			__paramColValue.Add("GTAX3DA",
				__paramGTAX3DA);
			__paramColValue.Add("GTAX3CA",
				__paramGTAX3CA);
			__paramColValue.Add("GTAX3RD",
				__paramGTAX3RD);
			__paramColValue.Add("GTAX3RC",
				__paramGTAX3RC);
			__paramColValue.Add("GTAX3NC",
				__paramGTAX3NC);
			__paramColValue.Add("GTAX3TT",
				__paramGTAX3TT);
			__paramColValue.Add("GTAX3AR",
				__paramGTAX3AR);
			__paramColValue.Add("GTAX3RH",
				__paramGTAX3RH);
			__paramColValue.Add("GTAX4",
				__paramGTAX4);
			__paramColValue.Add("GTAX4RT",
				(double)__paramGTAX4RT);
			__paramColValue.Add("GTAX4DA",
				__paramGTAX4DA);
			__paramColValue.Add("GTAX4CA",
				__paramGTAX4CA);
			__paramColValue.Add("GTAX4RD",
				__paramGTAX4RD);
			__paramColValue.Add("GTAX4RC",
				__paramGTAX4RC);
			__paramColValue.Add("GTAX4NC",
				__paramGTAX4NC);
			__paramColValue.Add("GTAX4TT",
				__paramGTAX4TT);
			__paramColValue.Add("GTAX4AR",
				__paramGTAX4AR);
			__paramColValue.Add("GTAX4RH",
				__paramGTAX4RH);
			__paramColValue.Add("GTAX5",
				__paramGTAX5);
			__paramColValue.Add("GTAX5RT",
				(double)__paramGTAX5RT);
			__paramColValue.Add("GTAX5DA",
				__paramGTAX5DA);
			__paramColValue.Add("GTAX5CA",
				__paramGTAX5CA);
			__paramColValue.Add("GTAX5RD",
				__paramGTAX5RD);
			__paramColValue.Add("GTAX5RC",
				__paramGTAX5RC);
			__paramColValue.Add("GTAX5NC",
				__paramGTAX5NC);
			__paramColValue.Add("GTAX5TT",
				__paramGTAX5TT);
			__paramColValue.Add("GTAX5AR",
				__paramGTAX5AR);
			__paramColValue.Add("GTAX5RH",
				__paramGTAX5RH);
			// Slot 6, same layout with digit 6.
			__paramColValue.Add("GTAX6",
				__paramGTAX6);
			__paramColValue.Add("GTAX6RT",
				(double)__paramGTAX6RT);
			__paramColValue.Add("GTAX6DA",
				__paramGTAX6DA);
			__paramColValue.Add("GTAX6CA",
				__paramGTAX6CA);
			__paramColValue.Add("GTAX6RD",
				__paramGTAX6RD);
			__paramColValue.Add("GTAX6RC",
				__paramGTAX6RC);
			__paramColValue.Add("GTAX6NC",
				__paramGTAX6NC);
			__paramColValue.Add("GTAX6TT",
				__paramGTAX6TT);
			__paramColValue.Add("GTAX6AR",
				__paramGTAX6AR);
			__paramColValue.Add("GTAX6RH",
				__paramGTAX6RH);
			__paramColValue.Add("GTAX7",
				__paramGTAX7);
			__paramColValue.Add("GTAX7RT",
				(double)__paramGTAX7RT);
			__paramColValue.Add("GTAX7DA",
				__paramGTAX7DA);
			__paramColValue.Add("GTAX7CA",
				__paramGTAX7CA);
			__paramColValue.Add("GTAX7RD",
				__paramGTAX7RD);
			__paramColValue.Add("GTAX7RC",
				__paramGTAX7RC);
			__paramColValue.Add("GTAX7NC",
				__paramGTAX7NC);
			__paramColValue.Add("GTAX7TT",
				__paramGTAX7TT);
			__paramColValue.Add("GTAX7AR",
				__paramGTAX7AR);
			__paramColValue.Add("GTAX7RH",
				__paramGTAX7RH);
			__paramColValue.Add("GTAX8",
				__paramGTAX8);
			__paramColValue.Add("GTAX8RT",
				(double)__paramGTAX8RT);
			__paramColValue.Add("GTAX8DA",
				__paramGTAX8DA);
			__paramColValue.Add("GTAX8CA",
				__paramGTAX8CA);
			__paramColValue.Add("GTAX8RD",
				__paramGTAX8RD);
			__paramColValue.Add("GTAX8RC",
				__paramGTAX8RC);
			__paramColValue.Add("GTAX8NC",
				__paramGTAX8NC);
			__paramColValue.Add("GTAX8TT",
				__paramGTAX8TT);
			__paramColValue.Add("GTAX8AR",
				__paramGTAX8AR);
			__paramColValue.Add("GTAX8RH",
				__paramGTAX8RH);
			// Slot 9, the last; its ten entries bring the value table to 94.
			__paramColValue.Add("GTAX9",
				__paramGTAX9);
			__paramColValue.Add("GTAX9RT",
				(double)__paramGTAX9RT);
			__paramColValue.Add("GTAX9DA",
				__paramGTAX9DA);
			__paramColValue.Add("GTAX9CA",
				__paramGTAX9CA);
			__paramColValue.Add("GTAX9RD",
				__paramGTAX9RD);
			__paramColValue.Add("GTAX9RC",
				__paramGTAX9RC);
			__paramColValue.Add("GTAX9NC",
				__paramGTAX9NC);
			__paramColValue.Add("GTAX9TT",
				__paramGTAX9TT);
			__paramColValue.Add("GTAX9AR",
				__paramGTAX9AR);
			__paramColValue.Add("GTAX9RH",
				__paramGTAX9RH);

                // The original key enters only the mapping table, under the name used in the
                // filter text below; this table ends with 95 entries, one more than the value
                // table.
                __parmColMapping.Add("__paramOriginal_GROUP",
				__paramOriginal_GROUP);
			__parmColMapping.Add("__paramGDESC",
				__paramGDESC);
			__parmColMapping.Add("__paramGCOMPND",
				__paramGCOMPND);
			// The rate is mapped as a boxed double.
			__parmColMapping.Add("__paramGRATE",
				__paramGRATE);
			__parmColMapping.Add("__paramGSTATE",
				__paramGSTATE);
			__parmColMapping.Add("__paramGTAX1",
				__paramGTAX1);
			__parmColMapping.Add("__paramGTAX1RT",
				__paramGTAX1RT);
			__parmColMapping.Add("__paramGTAX1DA",
				__paramGTAX1DA);
			__parmColMapping.Add("__paramGTAX1CA",
				__paramGTAX1CA);
			__parmColMapping.Add("__paramGTAX1RD",
				__paramGTAX1RD);
			__parmColMapping.Add("__paramGTAX1RC",
				__paramGTAX1RC);
			__parmColMapping.Add("__paramGTAX1NC",
				__paramGTAX1NC);
			__parmColMapping.Add("__paramGTAX1TT",
				__paramGTAX1TT);
			__parmColMapping.Add("__paramGTAX1AR",
				__paramGTAX1AR);
			__parmColMapping.Add("__paramGTAX1RH",
				__paramGTAX1RH);
			__parmColMapping.Add("__paramGTAX2",
				__paramGTAX2);
			__parmColMapping.Add("__paramGTAX2RT",
				__paramGTAX2RT);
			__parmColMapping.Add("__paramGTAX2DA",
				__paramGTAX2DA);
			__parmColMapping.Add("__paramGTAX2CA",
				__paramGTAX2CA);
			__parmColMapping.Add("__paramGTAX2RD",
				__paramGTAX2RD);
			__parmColMapping.Add("__paramGTAX2RC",
				__paramGTAX2RC);
			__parmColMapping.Add("__paramGTAX2NC",
				__paramGTAX2NC);
			__parmColMapping.Add("__paramGTAX2TT",
				__paramGTAX2TT);
			__parmColMapping.Add("__paramGTAX2AR",
				__paramGTAX2AR);
			__parmColMapping.Add("__paramGTAX2RH",
				__paramGTAX2RH);
			__parmColMapping.Add("__paramGTAX3",
				__paramGTAX3);
			__parmColMapping.Add("__paramGTAX3RT",
				__paramGTAX3RT);
			__parmColMapping.Add("__paramGTAX3DA",
				__paramGTAX3DA);
			__parmColMapping.Add("__paramGTAX3CA",
				__paramGTAX3CA);
			__parmColMapping.Add("__paramGTAX3RD",
				__paramGTAX3RD);
			__parmColMapping.Add("__paramGTAX3RC",
				__paramGTAX3RC);
			__parmColMapping.Add("__paramGTAX3NC",
				__paramGTAX3NC);
			__parmColMapping.Add("__paramGTAX3TT",
				__paramGTAX3TT);
			__parmColMapping.Add("__paramGTAX3AR",
				__paramGTAX3AR);
			__parmColMapping.Add("__paramGTAX3RH",
				__paramGTAX3RH);
			// Slot 4 mappings, in the same order as the value table's slot 4.
			__parmColMapping.Add("__paramGTAX4",
				__paramGTAX4);
			__parmColMapping.Add("__paramGTAX4RT",
				__paramGTAX4RT);
			__parmColMapping.Add("__paramGTAX4DA",
				__paramGTAX4DA);
			__parmColMapping.Add("__paramGTAX4CA",
				__paramGTAX4CA);
			__parmColMapping.Add("__paramGTAX4RD",
				__paramGTAX4RD);
			__parmColMapping.Add("__paramGTAX4RC",
				__paramGTAX4RC);
			__parmColMapping.Add("__paramGTAX4NC",
				__paramGTAX4NC);
			__parmColMapping.Add("__paramGTAX4TT",
				__paramGTAX4TT);
			__parmColMapping.Add("__paramGTAX4AR",
				__paramGTAX4AR);
			__parmColMapping.Add("__paramGTAX4RH",
				__paramGTAX4RH);
			__parmColMapping.Add("__paramGTAX5",
				__paramGTAX5);
			__parmColMapping.Add("__paramGTAX5RT",
				__paramGTAX5RT);
			__parmColMapping.Add("__paramGTAX5DA",
				__paramGTAX5DA);
			__parmColMapping.Add("__paramGTAX5CA",
				__paramGTAX5CA);
			__parmColMapping.Add("__paramGTAX5RD",
				__paramGTAX5RD);
			__parmColMapping.Add("__paramGTAX5RC",
				__paramGTAX5RC);
			__parmColMapping.Add("__paramGTAX5NC",
				__paramGTAX5NC);
			__parmColMapping.Add("__paramGTAX5TT",
				__paramGTAX5TT);
			__parmColMapping.Add("__paramGTAX5AR",
				__paramGTAX5AR);
			__parmColMapping.Add("__paramGTAX5RH",
				__paramGTAX5RH);
			__parmColMapping.Add("__paramGTAX6",
				__paramGTAX6);
			__parmColMapping.Add("__paramGTAX6RT",
				__paramGTAX6RT);
			__parmColMapping.Add("__paramGTAX6DA",
				__paramGTAX6DA);
			__parmColMapping.Add("__paramGTAX6CA",
				__paramGTAX6CA);
			__parmColMapping.Add("__paramGTAX6RD",
				__paramGTAX6RD);
			__parmColMapping.Add("__paramGTAX6RC",
				__paramGTAX6RC);
			__parmColMapping.Add("__paramGTAX6NC",
				__paramGTAX6NC);
			__parmColMapping.Add("__paramGTAX6TT",
				__paramGTAX6TT);
			__parmColMapping.Add("__paramGTAX6AR",
				__paramGTAX6AR);
			__parmColMapping.Add("__paramGTAX6RH",
				__paramGTAX6RH);
			__parmColMapping.Add("__paramGTAX7",
				__paramGTAX7);
			__parmColMapping.Add("__paramGTAX7RT",
				__paramGTAX7RT);
			__parmColMapping.Add("__paramGTAX7DA",
				__paramGTAX7DA);
			__parmColMapping.Add("__paramGTAX7CA",
				__paramGTAX7CA);
			__parmColMapping.Add("__paramGTAX7RD",
				__paramGTAX7RD);
			__parmColMapping.Add("__paramGTAX7RC",
				__paramGTAX7RC);
			__parmColMapping.Add("__paramGTAX7NC",
				__paramGTAX7NC);
			__parmColMapping.Add("__paramGTAX7TT",
				__paramGTAX7TT);
			__parmColMapping.Add("__paramGTAX7AR",
				__paramGTAX7AR);
			__parmColMapping.Add("__paramGTAX7RH",
				__paramGTAX7RH);
			__parmColMapping.Add("__paramGTAX8",
				__paramGTAX8);
			__parmColMapping.Add("__paramGTAX8RT",
				__paramGTAX8RT);
			__parmColMapping.Add("__paramGTAX8DA",
				__paramGTAX8DA);
			__parmColMapping.Add("__paramGTAX8CA",
				__paramGTAX8CA);
			__parmColMapping.Add("__paramGTAX8RD",
				__paramGTAX8RD);
			__parmColMapping.Add("__paramGTAX8RC",
				__paramGTAX8RC);
			__parmColMapping.Add("__paramGTAX8NC",
				__paramGTAX8NC);
			__parmColMapping.Add("__paramGTAX8TT",
				__paramGTAX8TT);
			__parmColMapping.Add("__paramGTAX8AR",
				__paramGTAX8AR);
			__parmColMapping.Add("__paramGTAX8RH",
				__paramGTAX8RH);
			// Slot 9 mappings end the table.
			__parmColMapping.Add("__paramGTAX9",
				__paramGTAX9);
			__parmColMapping.Add("__paramGTAX9RT",
				__paramGTAX9RT);
			__parmColMapping.Add("__paramGTAX9DA",
				__paramGTAX9DA);
			__parmColMapping.Add("__paramGTAX9CA",
				__paramGTAX9CA);
			__parmColMapping.Add("__paramGTAX9RD",
				__paramGTAX9RD);
			__parmColMapping.Add("__paramGTAX9RC",
				__paramGTAX9RC);
			__parmColMapping.Add("__paramGTAX9NC",
				__paramGTAX9NC);
			__parmColMapping.Add("__paramGTAX9TT",
				__paramGTAX9TT);
			__parmColMapping.Add("__paramGTAX9AR",
				__paramGTAX9AR);
			__parmColMapping.Add("__paramGTAX9RH",
				__paramGTAX9RH);
				// Empty table the bridge may fill.
				DataTable __resultSet = new DataTable();
                // The filter " GROUP = __paramOriginal_GROUP " picks the row by its original key,
                // found in the mapping table under that name, and UPDATE writes the 94 values. The
                // count of rows changed comes back through recordsaffected.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_GROUP", " GROUP = __paramOriginal_GROUP ", __parmColMapping, __paramColValue, QueryType.UPDATE, __resultSet, out recordsaffected);
                
                // Returns the filled table only when it has columns, otherwise null, the same rule
                // as the other writes.
                if (__resultSet.Columns.Count > 0)
                    return __resultSet;
                return null;
        }

        /// <summary>
        /// Deletes the tax group rows whose GROUP equals the given key. Only the table is recorded
        /// in the attributes; the alias column arrays are empty.
        /// </summary>
        [StoredProcedureTableNameAttribute("TXM_MASTER_TAX_GROUP")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Tax.StoredProcedures.dll;Sage.Data.CRE.Tax.StoredProcedures;spTXGroups_DELETE [!String:GROUP:Original:@Original_GROUP]")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "TXM_MASTER_TAX_GROUP" }, new string[] { "TXM_MASTER_TAX_GROUP" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spTXGroups_DELETE (@Original_GROUP System.String) AS DELETE FROM TXM_MASTER_TAX_GROUP WHERE  GROUP=@Original_GROUP")]
        public static void spTXGroups_DELETE(System.String __paramOriginal_GROUP, 
            IDataBridge dbconnection, out Int32 recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // A single Hashtable carries the key for the filter.
            System.Collections.Hashtable ___paramColValue = new Hashtable();
            ___paramColValue.Add("__paramOriginal_GROUP",
				__paramOriginal_GROUP);
                // Zero until ExecuteNonQuery writes the count of rows deleted.
                recordsaffected = 0;
                
                // Uses the ExecuteNonQuery form without a result table; the key table goes third
                // and null fourth, and the filter name must match the key added above.
                dbconnection.ExecuteNonQuery("TXM_MASTER_TAX_GROUP", " GROUP = __paramOriginal_GROUP ", ___paramColValue, (System.Collections.Hashtable)null, QueryType.DELETE, out recordsaffected);
        }
        #endregion


    }
} // End of namespace Sage.Data.CRE.Tax
