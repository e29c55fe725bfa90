/*
 * Wraps seven fixed queries over lease sales-volume and lease recovery tables as static methods
 * that take an IDataBridge and report a row count through an out parameter. Each method first
 * rejects a null bridge, then packs its arguments into Hashtables keyed by name and hands them,
 * with a table name and a where-clause string, to the bridge. The two insert methods call
 * ExecuteNonQuery with QueryType.Insert and return the DataTable they passed in only if columns
 * were added to it, otherwise null. The delete method calls ExecuteNonQuery with QueryType.Delete
 * and returns nothing. The four select methods call ExecuteScan and return a DataSet holding the
 * scanned table. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections;
using Sage.Data.CRE;

namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{
		 ///<summary>
		 /// Name of stored procedure : spLeaseSalesVolTntYr_INSERT
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseSalesVolTntYr_INSERT (@TYLEASE System.String,
		 ///                                               @TYREV System.UInt16,
		 ///                                               @TYSCAT System.String,
		 ///                                               @TYTFYE System.DateTime,
		 ///                                               @TYPROP System.String,
		 ///                                               @TYSTORE System.String,
		 ///                                               @TYRM1 System.Int16,
		 ///                                               @TYRPTD1 System.DateTime,
		 ///                                               @TYAMT1 System.Double,
		 ///                                               @TYRM2 System.Int16,
		 ///                                               @TYRPTD2 System.DateTime,
		 ///                                               @TYAMT2 System.Double,
		 ///                                               @TYRM3 System.Int16,
		 ///                                               @TYRPTD3 System.DateTime,
		 ///                                               @TYAMT3 System.Double,
		 ///                                               @TYRM4 System.Int16,
		 ///                                               @TYRPTD4 System.DateTime,
		 ///                                               @TYAMT4 System.Double,
		 ///                                               @TYRM5 System.Int16,
		 ///                                               @TYRPTD5 System.DateTime,
		 ///                                               @TYAMT5 System.Double,
		 ///                                               @TYRM6 System.Int16,
		 ///                                               @TYRPTD6 System.DateTime,
		 ///                                               @TYAMT6 System.Double,
		 ///                                               @TYRM7 System.Int16,
		 ///                                               @TYRPTD7 System.DateTime,
		 ///                                               @TYAMT7 System.Double,
		 ///                                               @TYRM8 System.Int16,
		 ///                                               @TYRPTD8 System.DateTime,
		 ///                                               @TYAMT8 System.Double,
		 ///                                               @TYRM9 System.Int16,
		 ///                                               @TYRPTD9 System.DateTime,
		 ///                                               @TYAMT9 System.Double,
		 ///                                               @TYRM10 System.Int16,
		 ///                                               @TYRPT10 System.DateTime,
		 ///                                               @TYAMT10 System.Double,
		 ///                                               @TYSQFTG System.Double,
		 ///                                               @TYRWID System.String) AS INSERT
		 ///                                               INTO PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR (TYLEASE,
		 ///                                                                                          TYREV,
		 ///                                                                                          TYSCAT,
		 ///                                                                                          TYTFYE,
		 ///                                                                                          TYPROP,
		 ///                                                                                          TYSTORE,
		 ///                                                                                          TYRM1,
		 ///                                                                                          TYRPTD1,
		 ///                                                                                          TYAMT1,
		 ///                                                                                          TYRM2,
		 ///                                                                                          TYRPTD2,
		 ///                                                                                          TYAMT2,
		 ///                                                                                          TYRM3,
		 ///                                                                                          TYRPTD3,
		 ///                                                                                          TYAMT3,
		 ///                                                                                          TYRM4,
		 ///                                                                                          TYRPTD4,
		 ///                                                                                          TYAMT4,
		 ///                                                                                          TYRM5,
		 ///                                                                                          TYRPTD5,
		 ///                                                                                          TYAMT5,
		 ///                                                                                          TYRM6,
		 ///                                                                                          TYRPTD6,
		 ///                                                                                          TYAMT6,
		 ///                                                                                          TYRM7,
		 ///                                                                                          TYRPTD7,
		 ///                                                                                          TYAMT7,
		 ///                                                                                          TYRM8,
		 ///                                                                                          TYRPTD8,
		 ///                                                                                          TYAMT8,
		 ///                                                                                          TYRM9,
		 ///                                                                                          TYRPTD9,
		 ///                                                                                          TYAMT9,
		 ///                                                                                          TYRM10,
		 ///                                                                                          TYRPT10,
		 ///                                                                                          TYAMT10,
		 ///                                                                                          TYSQFTG,
		 ///                                                                                          TYRWID) VALUES(@TYLEASE,
		 ///                                                                                                        @TYREV,
		 ///                                                                                                        @TYSCAT,
		 ///                                                                                                        @TYTFYE,
		 ///                                                                                                        @TYPROP,
		 ///                                                                                                        @TYSTORE,
		 ///                                                                                                        @TYRM1,
		 ///                                                                                                        @TYRPTD1,
		 ///                                                                                                        @TYAMT1,
		 ///                                                                                                        @TYRM2,
		 ///                                                                                                        @TYRPTD2,
		 ///                                                                                                        @TYAMT2,
		 ///                                                                                                        @TYRM3,
		 ///                                                                                                        @TYRPTD3,
		 ///                                                                                                        @TYAMT3,
		 ///                                                                                                        @TYRM4,
		 ///                                                                                                        @TYRPTD4,
		 ///                                                                                                        @TYAMT4,
		 ///                                                                                                        @TYRM5,
		 ///                                                                                                        @TYRPTD5,
		 ///                                                                                                        @TYAMT5,
		 ///                                                                                                        @TYRM6,
		 ///                                                                                                        @TYRPTD6,
		 ///                                                                                                        @TYAMT6,
		 ///                                                                                                        @TYRM7,
		 ///                                                                                                        @TYRPTD7,
		 ///                                                                                                        @TYAMT7,
		 ///                                                                                                        @TYRM8,
		 ///                                                                                                        @TYRPTD8,
		 ///                                                                                                        @TYAMT8,
		 ///                                                                                                        @TYRM9,
		 ///                                                                                                        @TYRPTD9,
		 ///                                                                                                        @TYAMT9,
		 ///                                                                                                        @TYRM10,
		 ///                                                                                                        @TYRPT10,
		 ///                                                                                                        @TYAMT10,
		 ///                                                                                                        @TYSQFTG,
		 ///                                                                                                        @TYRWID)
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolTntYr_INSERT [!String:TYLEASE:Default:@TYLEASE], [!UInt16:TYREV:Default:@TYREV], [!String:TYSCAT:Default:@TYSCAT], [!DateTime:TYTFYE:Default:@TYTFYE], [!String:TYPROP:Default:@TYPROP], [!String:TYSTORE:Default:@TYSTORE], [!Int16:TYRM1:Default:@TYRM1], [!DateTime:TYRPTD1:Default:@TYRPTD1], [!Double:TYAMT1:Default:@TYAMT1], [!Int16:TYRM2:Default:@TYRM2], [!DateTime:TYRPTD2:Default:@TYRPTD2], [!Double:TYAMT2:Default:@TYAMT2], [!Int16:TYRM3:Default:@TYRM3], [!DateTime:TYRPTD3:Default:@TYRPTD3], [!Double:TYAMT3:Default:@TYAMT3], [!Int16:TYRM4:Default:@TYRM4], [!DateTime:TYRPTD4:Default:@TYRPTD4], [!Double:TYAMT4:Default:@TYAMT4], [!Int16:TYRM5:Default:@TYRM5], [!DateTime:TYRPTD5:Default:@TYRPTD5], [!Double:TYAMT5:Default:@TYAMT5], [!Int16:TYRM6:Default:@TYRM6], [!DateTime:TYRPTD6:Default:@TYRPTD6], [!Double:TYAMT6:Default:@TYAMT6], [!Int16:TYRM7:Default:@TYRM7], [!DateTime:TYRPTD7:Default:@TYRPTD7], [!Double:TYAMT7:Default:@TYAMT7], [!Int16:TYRM8:Default:@TYRM8], [!DateTime:TYRPTD8:Default:@TYRPTD8], [!Double:TYAMT8:Default:@TYAMT8], [!Int16:TYRM9:Default:@TYRM9], [!DateTime:TYRPTD9:Default:@TYRPTD9], [!Double:TYAMT9:Default:@TYAMT9], [!Int16:TYRM10:Default:@TYRM10], [!DateTime:TYRPT10:Default:@TYRPT10], [!Double:TYAMT10:Default:@TYAMT10], [!Double:TYSQFTG:Default:@TYSQFTG], [!String:TYRWID:Default:@TYRWID]")]
		[StoredProcedureTableName("PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseSalesVolTntYr_INSERT (@TYLEASE System.String, @TYREV System.UInt16, @TYSCAT System.String, @TYTFYE System.DateTime, @TYPROP System.String, @TYSTORE System.String, @TYRM1 System.Int16, @TYRPTD1 System.DateTime, @TYAMT1 System.Double, @TYRM2 System.Int16, @TYRPTD2 System.DateTime, @TYAMT2 System.Double, @TYRM3 System.Int16, @TYRPTD3 System.DateTime, @TYAMT3 System.Double, @TYRM4 System.Int16, @TYRPTD4 System.DateTime, @TYAMT4 System.Double, @TYRM5 System.Int16, @TYRPTD5 System.DateTime, @TYAMT5 System.Double, @TYRM6 System.Int16, @TYRPTD6 System.DateTime, @TYAMT6 System.Double, @TYRM7 System.Int16, @TYRPTD7 System.DateTime, @TYAMT7 System.Double, @TYRM8 System.Int16, @TYRPTD8 System.DateTime, @TYAMT8 System.Double, @TYRM9 System.Int16, @TYRPTD9 System.DateTime, @TYAMT9 System.Double, @TYRM10 System.Int16, @TYRPT10 System.DateTime, @TYAMT10 System.Double, @TYSQFTG System.Double, @TYRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR (TYLEASE, TYREV, TYSCAT, TYTFYE, TYPROP, TYSTORE, TYRM1, TYRPTD1, TYAMT1, TYRM2, TYRPTD2, TYAMT2, TYRM3, TYRPTD3, TYAMT3, TYRM4, TYRPTD4, TYAMT4, TYRM5, TYRPTD5, TYAMT5, TYRM6, TYRPTD6, TYAMT6, TYRM7, TYRPTD7, TYAMT7, TYRM8, TYRPTD8, TYAMT8, TYRM9, TYRPTD9, TYAMT9, TYRM10, TYRPT10, TYAMT10, TYSQFTG, TYRWID) VALUES(@TYLEASE, @TYREV, @TYSCAT, @TYTFYE, @TYPROP, @TYSTORE, @TYRM1, @TYRPTD1, @TYAMT1, @TYRM2, @TYRPTD2, @TYAMT2, @TYRM3, @TYRPTD3, @TYAMT3, @TYRM4, @TYRPTD4, @TYAMT4, @TYRM5, @TYRPTD5, @TYAMT5, @TYRM6, @TYRPTD6, @TYAMT6, @TYRM7, @TYRPTD7, @TYAMT7, @TYRM8, @TYRPTD8, @TYAMT8, @TYRM9, @TYRPTD9, @TYAMT9, @TYRM10, @TYRPT10, @TYAMT10, @TYSQFTG, @TYRWID)")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {}, arrColumnAlias: new string[] {}, arrTableListAlias: new string[] {"PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR"}, arrPerFieldTableListAlias: new string[] {"PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///INSERT INTO PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR (TYLEASE,
		///                                                  TYREV,
		///                                                  TYSCAT,
		///                                                  TYTFYE,
		///                                                  TYPROP,
		///                                                  TYSTORE,
		///                                                  TYRM1,
		///                                                  TYRPTD1,
		///                                                  TYAMT1,
		///                                                  TYRM2,
		///                                                  TYRPTD2,
		///                                                  TYAMT2,
		///                                                  TYRM3,
		///                                                  TYRPTD3,
		///                                                  TYAMT3,
		///                                                  TYRM4,
		///                                                  TYRPTD4,
		///                                                  TYAMT4,
		///                                                  TYRM5,
		///                                                  TYRPTD5,
		///                                                  TYAMT5,
		///                                                  TYRM6,
		///                                                  TYRPTD6,
		///                                                  TYAMT6,
		///                                                  TYRM7,
		///                                                  TYRPTD7,
		///                                                  TYAMT7,
		///                                                  TYRM8,
		///                                                  TYRPTD8,
		///                                                  TYAMT8,
		///                                                  TYRM9,
		///                                                  TYRPTD9,
		///                                                  TYAMT9,
		///                                                  TYRM10,
		///                                                  TYRPT10,
		///                                                  TYAMT10,
		///                                                  TYSQFTG,
		///                                                  TYRWID) VALUES(?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?,
		///                                                                 ?)
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataTable</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataTable spLeaseSalesVolTntYr_INSERT(string __paramTYLEASE , ushort __paramTYREV , string __paramTYSCAT , Object __paramTYTFYE , string __paramTYPROP , string __paramTYSTORE , short __paramTYRM1 , Object __paramTYRPTD1 , double __paramTYAMT1 , short __paramTYRM2 , Object __paramTYRPTD2 , double __paramTYAMT2 , short __paramTYRM3 , Object __paramTYRPTD3 , double __paramTYAMT3 , short __paramTYRM4 , Object __paramTYRPTD4 , double __paramTYAMT4 , short __paramTYRM5 , Object __paramTYRPTD5 , double __paramTYAMT5 , short __paramTYRM6 , Object __paramTYRPTD6 , double __paramTYAMT6 , short __paramTYRM7 , Object __paramTYRPTD7 , double __paramTYAMT7 , short __paramTYRM8 , Object __paramTYRPTD8 , double __paramTYAMT8 , short __paramTYRM9 , Object __paramTYRPTD9 , double __paramTYAMT9 , short __paramTYRM10 , Object __paramTYRPT10 , double __paramTYAMT10 , double __paramTYSQFTG , string __paramTYRWID, IDataBridge dbconnection, out int recordsaffected)
		{
		 // The bridge is checked before any Hashtable is built or any value is converted, so a
		 // null bridge fails fast and no query is sent. Because the method leaves by an exception
		 // here, the caller's recordsaffected variable is never assigned on this path, and a
		 // caller must not read it after catching the exception.
		 if(dbconnection == null) 
		 {
		 	// Every method in this class throws the same StoredProcedureException with the same
		 	// message for a null bridge. A caller that catches this type cannot tell from the
		 	// message which query was refused, only that no connection object was supplied.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// Zero is the starting count. The ExecuteNonQuery call below receives recordsaffected
			// as its own out argument, so the value the caller finally sees is whatever that call
			// writes, not this zero.
			recordsaffected = 0;
			// This table maps each target column name to the value to store in it. It is filled
			// with 38 entries, one per column in the insert list: six header columns, ten groups
			// of three, then square footage and row id. Hashtable.Add throws ArgumentException on
			// a repeated key, so each column can appear only once.
			Hashtable htInsIdebtr = new Hashtable();
			// String arguments go in as they are, so a null lease string is stored in the table as
			// a null value. This method does no length or content check on any string.
			htInsIdebtr.Add("TYLEASE",(object)__paramTYLEASE);
			// The ushort is boxed, so the stored object is a System.UInt16, matching the UInt16
			// type declared for this column in the procedure text. Changing the parameter type
			// here would change the boxed type the bridge receives.
			htInsIdebtr.Add("TYREV",(object)__paramTYREV);
			htInsIdebtr.Add("TYSCAT",(object)__paramTYSCAT);
			// Date arguments are typed as Object so a caller can pass null or DBNull.Value. Both
			// of those pass through unchanged. Any other value goes through Convert.ToDateTime: a
			// DateTime stays as it is, and a string such as "2020-01-31" is parsed into a
			// DateTime, using the current culture. A value that cannot be converted throws before
			// the bridge is called. Checking for null first matters because
			// Convert.ToDateTime(null) would return DateTime.MinValue instead of keeping the value
			// empty.
			htInsIdebtr.Add("TYTFYE",(__paramTYTFYE == null || __paramTYTFYE is System.DBNull) ? __paramTYTFYE : System.Convert.ToDateTime(__paramTYTFYE));
			htInsIdebtr.Add("TYPROP",(object)__paramTYPROP);
			htInsIdebtr.Add("TYSTORE",(object)__paramTYSTORE);
			// Each of the ten groups stores a short, a date and a double in that order, and the
			// short is boxed as System.Int16 to match its declared type.
			htInsIdebtr.Add("TYRM1",(object)__paramTYRM1);
			// This date slot, like the other nine report dates, uses the same rule as the
			// fiscal-year date above: null and DBNull stay as they are, and everything else is
			// converted to DateTime.
			htInsIdebtr.Add("TYRPTD1",(__paramTYRPTD1 == null || __paramTYRPTD1 is System.DBNull) ? __paramTYRPTD1 : System.Convert.ToDateTime(__paramTYRPTD1));
			// A double amount is boxed as System.Double. A value type cannot be null, so a caller
			// has no way to pass "no amount" through this parameter; it always sends a number,
			// zero included.
			htInsIdebtr.Add("TYAMT1",(object)__paramTYAMT1);
			htInsIdebtr.Add("TYRM2",(object)__paramTYRM2);
			// Second group: the same null-or-convert rule applies to its date.
			htInsIdebtr.Add("TYRPTD2",(__paramTYRPTD2 == null || __paramTYRPTD2 is System.DBNull) ? __paramTYRPTD2 : System.Convert.ToDateTime(__paramTYRPTD2));
			htInsIdebtr.Add("TYAMT2",(object)__paramTYAMT2);
			htInsIdebtr.Add("TYRM3",(object)__paramTYRM3);
			// Third group date, converted the same way as the others.
			htInsIdebtr.Add("TYRPTD3",(__paramTYRPTD3 == null || __paramTYRPTD3 is System.DBNull) ? __paramTYRPTD3 : System.Convert.ToDateTime(__paramTYRPTD3));
			htInsIdebtr.Add("TYAMT3",(object)__paramTYAMT3);
			htInsIdebtr.Add("TYRM4",(object)__paramTYRM4);
			// Fourth group date, converted the same way.
			htInsIdebtr.Add("TYRPTD4",(__paramTYRPTD4 == null || __paramTYRPTD4 is System.DBNull) ? __paramTYRPTD4 : System.Convert.ToDateTime(__paramTYRPTD4));
			htInsIdebtr.Add("TYAMT4",(object)__paramTYAMT4);
			htInsIdebtr.Add("TYRM5",(object)__paramTYRM5);
			// Fifth group date, converted the same way.
			htInsIdebtr.Add("TYRPTD5",(__paramTYRPTD5 == null || __paramTYRPTD5 is System.DBNull) ? __paramTYRPTD5 : System.Convert.ToDateTime(__paramTYRPTD5));
			htInsIdebtr.Add("TYAMT5",(object)__paramTYAMT5);
			htInsIdebtr.Add("TYRM6",(object)__paramTYRM6);
			// Sixth group date, converted the same way.
			htInsIdebtr.Add("TYRPTD6",(__paramTYRPTD6 == null || __paramTYRPTD6 is System.DBNull) ? __paramTYRPTD6 : System.Convert.ToDateTime(__paramTYRPTD6));
			htInsIdebtr.Add("TYAMT6",(object)__paramTYAMT6);
			htInsIdebtr.Add("TYRM7",(object)__paramTYRM7);
			// Seventh group date, converted the same way.
			htInsIdebtr.Add("TYRPTD7",(__paramTYRPTD7 == null || __paramTYRPTD7 is System.DBNull) ? __paramTYRPTD7 : System.Convert.ToDateTime(__paramTYRPTD7));
			htInsIdebtr.Add("TYAMT7",(object)__paramTYAMT7);
			htInsIdebtr.Add("TYRM8",(object)__paramTYRM8);
			// Eighth group date, converted the same way.
			htInsIdebtr.Add("TYRPTD8",(__paramTYRPTD8 == null || __paramTYRPTD8 is System.DBNull) ? __paramTYRPTD8 : System.Convert.ToDateTime(__paramTYRPTD8));
			htInsIdebtr.Add("TYAMT8",(object)__paramTYAMT8);
			htInsIdebtr.Add("TYRM9",(object)__paramTYRM9);
			// Ninth group date, converted the same way.
			htInsIdebtr.Add("TYRPTD9",(__paramTYRPTD9 == null || __paramTYRPTD9 is System.DBNull) ? __paramTYRPTD9 : System.Convert.ToDateTime(__paramTYRPTD9));
			htInsIdebtr.Add("TYAMT9",(object)__paramTYAMT9);
			htInsIdebtr.Add("TYRM10",(object)__paramTYRM10);
			// The key for the tenth date is TYRPT10, exactly as that column is spelled in the
			// insert list. The keys in this table must match those column spellings, so this one
			// must not be made consistent with the other nine by renaming.
			htInsIdebtr.Add("TYRPT10",(__paramTYRPT10 == null || __paramTYRPT10 is System.DBNull) ? __paramTYRPT10 : System.Convert.ToDateTime(__paramTYRPT10));
			htInsIdebtr.Add("TYAMT10",(object)__paramTYAMT10);
			// Square footage is a double like the amounts and is boxed the same way.
			htInsIdebtr.Add("TYSQFTG",(object)__paramTYSQFTG);
			// The row id is the last column in the insert list and is passed through as a string,
			// null included.
			htInsIdebtr.Add("TYRWID",(object)__paramTYRWID);
			
            // This second table holds the same 38 arguments, but each key is the C# parameter
            // name, with its "__param" prefix, rather than the column name. Its date values are
            // the raw arguments with no conversion. Both tables are passed to the bridge together,
            // so a column added to one must be added to the other.
            Hashtable htOriginalSQL = new Hashtable();
            htOriginalSQL.Add("__paramTYLEASE", (object)__paramTYLEASE);
            htOriginalSQL.Add("__paramTYREV", (object)__paramTYREV);
            htOriginalSQL.Add("__paramTYSCAT", (object)__paramTYSCAT);
            // Unlike the column-keyed entry, the date goes in exactly as received. If a caller
            // passes the string "2020-01-31", this table holds that string while the column-keyed
            // table holds the parsed DateTime.
            htOriginalSQL.Add("__paramTYTFYE", __paramTYTFYE);
            htOriginalSQL.Add("__paramTYPROP", (object)__paramTYPROP);
            htOriginalSQL.Add("__paramTYSTORE", (object)__paramTYSTORE);
            htOriginalSQL.Add("__paramTYRM1", (object)__paramTYRM1);
            // The raw first report date is stored, not the converted one.
            htOriginalSQL.Add("__paramTYRPTD1", __paramTYRPTD1);
            htOriginalSQL.Add("__paramTYAMT1", (object)__paramTYAMT1);
            htOriginalSQL.Add("__paramTYRM2", (object)__paramTYRM2);
            htOriginalSQL.Add("__paramTYRPTD2", __paramTYRPTD2);
            htOriginalSQL.Add("__paramTYAMT2", (object)__paramTYAMT2);
            htOriginalSQL.Add("__paramTYRM3", (object)__paramTYRM3);
            htOriginalSQL.Add("__paramTYRPTD3", __paramTYRPTD3);
            htOriginalSQL.Add("__paramTYAMT3", (object)__paramTYAMT3);
            htOriginalSQL.Add("__paramTYRM4", (object)__paramTYRM4);
            htOriginalSQL.Add("__paramTYRPTD4", __paramTYRPTD4);
            htOriginalSQL.Add("__paramTYAMT4", (object)__paramTYAMT4);
            htOriginalSQL.Add("__paramTYRM5", (object)__paramTYRM5);
            htOriginalSQL.Add("__paramTYRPTD5", __paramTYRPTD5);
            htOriginalSQL.Add("__paramTYAMT5", (object)__paramTYAMT5);
            htOriginalSQL.Add("__paramTYRM6", (object)__paramTYRM6);
            htOriginalSQL.Add("__paramTYRPTD6", __paramTYRPTD6);
            htOriginalSQL.Add("__paramTYAMT6", (object)__paramTYAMT6);
            htOriginalSQL.Add("__paramTYRM7", (object)__paramTYRM7);
            htOriginalSQL.Add("__paramTYRPTD7", __paramTYRPTD7);
            htOriginalSQL.Add("__paramTYAMT7", (object)__paramTYAMT7);
            htOriginalSQL.Add("__paramTYRM8", (object)__paramTYRM8);
            htOriginalSQL.Add("__paramTYRPTD8", __paramTYRPTD8);
            htOriginalSQL.Add("__paramTYAMT8", (object)__paramTYAMT8);
            htOriginalSQL.Add("__paramTYRM9", (object)__paramTYRM9);
            htOriginalSQL.Add("__paramTYRPTD9", __paramTYRPTD9);
            htOriginalSQL.Add("__paramTYAMT9", (object)__paramTYAMT9);
            htOriginalSQL.Add("__paramTYRM10", (object)__paramTYRM10);
            // The key follows the parameter name __paramTYRPT10, matching the column spelling used
            // in the first table.
            htOriginalSQL.Add("__paramTYRPT10", __paramTYRPT10);
            htOriginalSQL.Add("__paramTYAMT10", (object)__paramTYAMT10);
            htOriginalSQL.Add("__paramTYSQFTG", (object)__paramTYSQFTG);
            // This is the last entry, so both tables now hold the same 38 values: the date slots
            // are raw here and converted in the column-keyed table.
            htOriginalSQL.Add("__paramTYRWID", (object)__paramTYRWID);
            
			// An empty DataTable is created here and passed into the call below, so the bridge can
			// add columns and rows to this caller-owned object. It starts with no columns.
			System.Data.DataTable dtData = new System.Data.DataTable();
            // The empty string is the where clause, which an insert does not use. The out argument
            // passes this method's own recordsaffected through, so the bridge sets the count the
            // caller gets back.
            dbconnection.ExecuteNonQuery("PMR_ARCHIVE_LEASE_SALES_VOL_TNT_YEAR" , "" , htOriginalSQL , htInsIdebtr , QueryType.Insert , dtData , out recordsaffected);
		 // A column count of zero means the bridge put nothing into the result table. In that case
		 // the method returns null rather than an empty table, so a caller can test the result for
		 // null to tell whether any result came back.
		 if(dtData.Columns.Count > 0)
		 {
			// The same DataTable instance created above is returned, with whatever columns and
			// rows the bridge added.
			return dtData;
		 }
		 // Callers of this insert must handle a null return. A null return does not by itself mean
		 // the insert failed; the outcome is carried by recordsaffected and by any exception
		 // thrown from the bridge.
		 return null;
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovExpCatAmnt
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovExpCatAmnt () AS SELECT *
		 ///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovExpCatAmnt ")]
		[StoredProcedureColumns(arrColumns: new string[] {"*"})]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovExpCatAmnt () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {"*"}, arrColumnAlias: new string[] {"*"}, arrTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"}, arrPerFieldTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///SELECT *
		///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataSet</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataSet spLeaseRecovExpCatAmnt(IDataBridge dbconnection, out int recordsaffected)
		{
		 // Same null-bridge guard as the insert: it runs before anything is allocated, and
		 // recordsaffected is left unassigned when it throws.
		 if(dbconnection == null) 
		 {
		 	// The message is identical to the one the other methods use for a null bridge.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// The DataSet returned by this method is created empty, so after the Add below the
			// scanned table is its only table and sits at index 0.
			System.Data.DataSet dsDataSet = new System.Data.DataSet();
			// An empty StringCollection of table names is passed to the scan. Nothing in this
			// method reads it back after the call.
			System.Collections.Specialized.StringCollection tableNames = new System.Collections.Specialized.StringCollection();
		    // This query has no parameters, so the parameter table passed to the scan stays empty.
		    Hashtable htOriginalSQL = new Hashtable();
	
            // The main-table and per-field variable tables are passed empty as well, because the
            // view is read whole with no filter or field mapping.
            Hashtable htMainTableVariables = new Hashtable();
            Hashtable htAllTableFieldVariables = new Hashtable();
            // The count starts at zero. Unlike the insert and delete methods, the scan call does
            // not receive recordsaffected, so this method sets the count itself after the scan.
            recordsaffected = 0;
            System.Data.DataTable dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT = null;
            // The second argument is the where clause, and the empty string asks for every row of
            // the view. The method passes LockAction.LOCK_NO rather than another LockAction value,
            // and the last argument is an empty string.
            dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT", "", htOriginalSQL, htAllTableFieldVariables, tableNames, htMainTableVariables, LockAction.LOCK_NO, "");
            // The scanned table is attached to the DataSet before the row count is read, which is
            // why the count below can read the table by index 0.
            dsDataSet.Tables.Add(dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT);
            if (dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT != null)
            {
                // Setting Sort to the empty string clears any sort order on the default view, so
                // the view shows rows in the table's own order.
                dsDataSet.Tables[0].DefaultView.Sort = "";
                // The count returned to the caller is the number of rows the scan loaded. For
                // example, a scan that returns 12 rows gives recordsaffected = 12 and a DataSet
                // whose Tables[0].Rows.Count is 12.
                recordsaffected = dsDataSet.Tables[0].Rows.Count;
            }
			// The whole DataSet is returned, not the bare table, so callers reach the rows through
			// Tables[0].
			return dsDataSet;
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovExpCatAmntForLease
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovExpCatAmntForLease (@leaseID String) AS SELECT *
		 ///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		 ///WHERE EALEASE=@leaseID
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovExpCatAmntForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns(arrColumns: new string[] {"*"})]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovExpCatAmntForLease (@leaseID String) AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT WHERE EALEASE=@leaseID")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {"*"}, arrColumnAlias: new string[] {"*"}, arrTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"}, arrPerFieldTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///SELECT *
		///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		///WHERE EALEASE = ?
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataSet</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataSet spLeaseRecovExpCatAmntForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
		 // Guard against a null bridge before the lease id is read or stored.
		 if(dbconnection == null) 
		 {
		 	// Same exception and message as every other method in the class.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// Fresh DataSet per call, so the filtered table always lands at index 0.
			System.Data.DataSet dsDataSet = new System.Data.DataSet();
			// An empty StringCollection of table names is passed to the scan, as in the unfiltered
			// version of this query.
			System.Collections.Specialized.StringCollection tableNames = new System.Collections.Specialized.StringCollection();
		    // This table carries the lease id for the where clause built below.
		    Hashtable htOriginalSQL = new Hashtable();
			// The key "__paramleaseID" is the same token written inside the where-clause string
			// passed to ExecuteScan. The two must match exactly, so renaming one without the other
			// breaks the link between the token and its value.
			htOriginalSQL.Add("__paramleaseID", (object)__paramleaseID);
	
            // The main-table and per-field variable tables are empty, as in the unfiltered read.
            Hashtable htMainTableVariables = new Hashtable();
            Hashtable htAllTableFieldVariables = new Hashtable();
            // Zero stays the result unless the row count is assigned below.
            recordsaffected = 0;
            System.Data.DataTable dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT = null;
            // The filter " EALEASE = __paramleaseID " names the parameter key rather than
            // embedding the lease text. The value itself travels in htOriginalSQL, so the caller's
            // lease string is never pasted into the clause. A null lease id is stored in the table
            // as a null value.
            dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT", " EALEASE = __paramleaseID ", htOriginalSQL, htAllTableFieldVariables, tableNames, htMainTableVariables, LockAction.LOCK_NO, "");
            // The filtered table becomes the single table of the returned DataSet.
            dsDataSet.Tables.Add(dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT);
            if (dt_PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT != null)
            {
                // Clears any sort on the default view of the result.
                dsDataSet.Tables[0].DefaultView.Sort = "";
                // Gives the number of rows found for that lease. It is 0 when the lease has no
                // rows, and in that case the DataSet still holds a table at index 0.
                recordsaffected = dsDataSet.Tables[0].Rows.Count;
            }
			// Returns the DataSet even when no row matched, so callers check the row count rather
			// than testing for null.
			return dsDataSet;
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovExpCatAmnt_DELETE
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovExpCatAmnt_DELETE (@Original_EALEASE System.String,
		 ///                                                @Original_EAREV System.UInt16,
		 ///                                                @Original_EACT System.String,
		 ///                                                @Original_EAEC System.String,
		 ///                                                @Original_EABUDG System.Byte,
		 ///                                                @Original_EAMYR System.DateTime) AS DELETE
		 ///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		 ///WHERE EALEASE=@Original_EALEASE
		 ///  and EAREV=@Original_EAREV
		 ///  and EACT=@Original_EACT
		 ///  and EAEC=@Original_EAEC
		 ///  and EABUDG=@Original_EABUDG
		 ///  and EAMYR=@Original_EAMYR
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovExpCatAmnt_DELETE [!String:EALEASE:Original:@Original_EALEASE], [!UInt16:EAREV:Original:@Original_EAREV], [!String:EACT:Original:@Original_EACT], [!String:EAEC:Original:@Original_EAEC], [!Byte:EABUDG:Original:@Original_EABUDG], [!DateTime:EAMYR:Original:@Original_EAMYR]")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovExpCatAmnt_DELETE (@Original_EALEASE System.String, @Original_EAREV System.UInt16, @Original_EACT System.String, @Original_EAEC System.String, @Original_EABUDG System.Byte, @Original_EAMYR System.DateTime) AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT WHERE EALEASE=@Original_EALEASE and EAREV=@Original_EAREV and EACT=@Original_EACT and EAEC=@Original_EAEC and EABUDG=@Original_EABUDG and EAMYR=@Original_EAMYR")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {}, arrColumnAlias: new string[] {}, arrTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"}, arrPerFieldTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///DELETE
		///FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT
		///WHERE EALEASE = ?
		///  AND EAREV = ?
		///  AND EACT = ?
		///  AND EAEC = ?
		///  AND EABUDG = ?
		///  AND EAMYR = ?
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static void spLeaseRecovExpCatAmnt_DELETE(string __paramOriginal_EALEASE , ushort __paramOriginal_EAREV , string __paramOriginal_EACT , string __paramOriginal_EAEC , byte __paramOriginal_EABUDG , Object __paramOriginal_EAMYR, IDataBridge dbconnection, out int recordsaffected)
		{
		 // The null-bridge guard runs before any key value is stored.
		 if(dbconnection == null) 
		 {
		 	// Same message as the other methods; on this path recordsaffected is not assigned.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
		    // Only one table is built for a delete: six entries keyed by parameter name, one for
		    // each column in the where clause.
		    Hashtable htOriginalSQL = new Hashtable();
			// All six values together select the rows to delete, so each must equal the stored
			// column value for a row to be removed.
			htOriginalSQL.Add("__paramOriginal_EALEASE", (object)__paramOriginal_EALEASE);
			htOriginalSQL.Add("__paramOriginal_EAREV", (object)__paramOriginal_EAREV);
			htOriginalSQL.Add("__paramOriginal_EACT", (object)__paramOriginal_EACT);
			htOriginalSQL.Add("__paramOriginal_EAEC", (object)__paramOriginal_EAEC);
			// The byte is boxed as System.Byte, matching the Byte type declared for this column.
			htOriginalSQL.Add("__paramOriginal_EABUDG", (object)__paramOriginal_EABUDG);
			// The date is passed raw, with no Convert.ToDateTime step. Whatever the caller
			// supplies, whether a DateTime, a string or DBNull, reaches the bridge unchanged,
			// unlike the dates in the insert methods.
			htOriginalSQL.Add("__paramOriginal_EAMYR", __paramOriginal_EAMYR);
	
            // Zero is the starting count. The ExecuteNonQuery call receives recordsaffected as its
            // out argument and sets the final value, so a delete that matched nothing is reported
            // through that call's result.
            recordsaffected = 0;
            // Each __param token in the where string must match a key added above. The
            // column-value table argument is null because a delete writes no columns, and this
            // overload takes no result DataTable. This call removes rows from
            // PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT, the same name the two select methods above
            // read from.
            dbconnection.ExecuteNonQuery("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_AMOUNT", " EALEASE = __paramOriginal_EALEASE   AND   EAREV = __paramOriginal_EAREV   AND   EACT = __paramOriginal_EACT   AND   EAEC = __paramOriginal_EAEC   AND   EABUDG = __paramOriginal_EABUDG   AND   EAMYR = __paramOriginal_EAMYR ", htOriginalSQL, null, QueryType.Delete, out recordsaffected);
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovExpCatAmnt_INSERT
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovExpCatAmnt_INSERT (@EALEASE System.String,
		 ///                                                @EAREV System.UInt16,
		 ///                                                @EACT System.String,
		 ///                                                @EAEC System.String,
		 ///                                                @EABUDG System.Byte,
		 ///                                                @EAMYR System.DateTime,
		 ///                                                @EAAMT System.Double,
		 ///                                                @EARWID System.String) AS INSERT
		 ///                                                INTO PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT (EALEASE,
		 ///                                                                                             EAREV,
		 ///                                                                                             EACT,
		 ///                                                                                             EAEC,
		 ///                                                                                             EABUDG,
		 ///                                                                                             EAMYR,
		 ///                                                                                             EAAMT,
		 ///                                                                                             EARWID) VALUES(@EALEASE,
		 ///                                                                                                            @EAREV,
		 ///                                                                                                            @EACT,
		 ///                                                                                                            @EAEC,
		 ///                                                                                                            @EABUDG,
		 ///                                                                                                            @EAMYR,
		 ///                                                                                                            @EAAMT,
		 ///                                                                                                            @EARWID)
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovExpCatAmnt_INSERT [!String:EALEASE:Default:@EALEASE], [!UInt16:EAREV:Default:@EAREV], [!String:EACT:Default:@EACT], [!String:EAEC:Default:@EAEC], [!Byte:EABUDG:Default:@EABUDG], [!DateTime:EAMYR:Default:@EAMYR], [!Double:EAAMT:Default:@EAAMT], [!String:EARWID:Default:@EARWID]")]
		[StoredProcedureTableName("PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovExpCatAmnt_INSERT (@EALEASE System.String, @EAREV System.UInt16, @EACT System.String, @EAEC System.String, @EABUDG System.Byte, @EAMYR System.DateTime, @EAAMT System.Double, @EARWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT (EALEASE, EAREV, EACT, EAEC, EABUDG, EAMYR, EAAMT, EARWID) VALUES(@EALEASE, @EAREV, @EACT, @EAEC, @EABUDG, @EAMYR, @EAAMT, @EARWID)")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {}, arrColumnAlias: new string[] {}, arrTableListAlias: new string[] {"PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT"}, arrPerFieldTableListAlias: new string[] {"PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///INSERT INTO PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT (EALEASE,
		///                                                    EAREV,
		///                                                    EACT,
		///                                                    EAEC,
		///                                                    EABUDG,
		///                                                    EAMYR,
		///                                                    EAAMT,
		///                                                    EARWID) VALUES(?,
		///                                                                   ?,
		///                                                                   ?,
		///                                                                   ?,
		///                                                                   ?,
		///                                                                   ?,
		///                                                                   ?,
		///                                                                   ?)
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataTable</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataTable spLeaseRecovExpCatAmnt_INSERT(string __paramEALEASE , ushort __paramEAREV , string __paramEACT , string __paramEAEC , byte __paramEABUDG , Object __paramEAMYR , double __paramEAAMT , string __paramEARWID, IDataBridge dbconnection, out int recordsaffected)
		{
		 // Reject a null bridge before building either table.
		 if(dbconnection == null) 
		 {
		 	// Same exception type and message as the rest of the class.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// Overwritten by the out argument of ExecuteNonQuery below.
			recordsaffected = 0;
			// Eight entries keyed by column name, in the order of the insert column list.
			Hashtable htInsIdebtr = new Hashtable();
			htInsIdebtr.Add("EALEASE",(object)__paramEALEASE);
			htInsIdebtr.Add("EAREV",(object)__paramEAREV);
			htInsIdebtr.Add("EACT",(object)__paramEACT);
			htInsIdebtr.Add("EAEC",(object)__paramEAEC);
			// The byte is boxed as System.Byte, matching the declared Byte type.
			htInsIdebtr.Add("EABUDG",(object)__paramEABUDG);
			// Null and DBNull stay as they are; anything else goes through Convert.ToDateTime. A
			// string that cannot be parsed throws here, before the bridge is reached.
			htInsIdebtr.Add("EAMYR",(__paramEAMYR == null || __paramEAMYR is System.DBNull) ? __paramEAMYR : System.Convert.ToDateTime(__paramEAMYR));
			// The amount is a double and so is always present; there is no null amount.
			htInsIdebtr.Add("EAAMT",(object)__paramEAAMT);
			// The row id string is passed as given, null included.
			htInsIdebtr.Add("EARWID",(object)__paramEARWID);
			
            // The same eight values keyed by "__param" names, with the date kept raw, mirroring
            // the larger insert above.
            Hashtable htOriginalSQL = new Hashtable();
            htOriginalSQL.Add("__paramEALEASE", (object)__paramEALEASE);
            htOriginalSQL.Add("__paramEAREV", (object)__paramEAREV);
            htOriginalSQL.Add("__paramEACT", (object)__paramEACT);
            htOriginalSQL.Add("__paramEAEC", (object)__paramEAEC);
            htOriginalSQL.Add("__paramEABUDG", (object)__paramEABUDG);
            // The raw date argument is stored here, while the column-keyed table holds the
            // converted one.
            htOriginalSQL.Add("__paramEAMYR", __paramEAMYR);
            htOriginalSQL.Add("__paramEAAMT", (object)__paramEAAMT);
            htOriginalSQL.Add("__paramEARWID", (object)__paramEARWID);
            
			// A caller-owned empty table for the bridge to fill.
			System.Data.DataTable dtData = new System.Data.DataTable();
            // The target is PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT, the table named in this
            // procedure's insert. That is not the name the select and delete methods for these
            // amounts use. The empty string is the unused where clause.
            dbconnection.ExecuteNonQuery("PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_AMOUNT" , "" , htOriginalSQL , htInsIdebtr , QueryType.Insert , dtData , out recordsaffected);
		 // A result with no columns becomes a null return, the same rule as the sales-volume
		 // insert.
		 if(dtData.Columns.Count > 0)
		 {
			// Returns the very DataTable instance passed to the bridge.
			return dtData;
		 }
		 // Null here only says no columns came back; the outcome is read from recordsaffected or
		 // from an exception.
		 return null;
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovControls
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovControls () AS SELECT *
		 ///FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovControls ")]
		[StoredProcedureColumns(arrColumns: new string[] {"*"})]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONTROLS")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovControls () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {"*"}, arrColumnAlias: new string[] {"*"}, arrTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"}, arrPerFieldTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///SELECT *
		///FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataSet</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataSet spLeaseRecovControls(IDataBridge dbconnection, out int recordsaffected)
		{
		 // Null-bridge guard, identical to the other select methods.
		 if(dbconnection == null) 
		 {
		 	// Same message as the other guards.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// A new DataSet each call; it holds only the controls table.
			System.Data.DataSet dsDataSet = new System.Data.DataSet();
			// Empty table-name collection for the scan, as in the other reads.
			System.Collections.Specialized.StringCollection tableNames = new System.Collections.Specialized.StringCollection();
		    // There are no parameters, so this table stays empty.
		    Hashtable htOriginalSQL = new Hashtable();
	
            // Empty variable tables, since the whole view is read.
            Hashtable htMainTableVariables = new Hashtable();
            Hashtable htAllTableFieldVariables = new Hashtable();
            // Set here because ExecuteScan does not take the out count.
            recordsaffected = 0;
            System.Data.DataTable dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS = null;
            // An empty where clause reads every row of the controls view, with LOCK_NO and an
            // empty final argument, as in the other reads.
            dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_CONTROLS", "", htOriginalSQL, htAllTableFieldVariables, tableNames, htMainTableVariables, LockAction.LOCK_NO, "");
            // Adds the result as the only table, at index 0.
            dsDataSet.Tables.Add(dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS);
            if (dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS != null)
            {
                // Clears any sort so the default view keeps the loaded order.
                dsDataSet.Tables[0].DefaultView.Sort = "";
                // The row count becomes recordsaffected; for example, 3 loaded rows give 3.
                recordsaffected = dsDataSet.Tables[0].Rows.Count;
            }
			// The DataSet is returned whether or not rows were found.
			return dsDataSet;
		}

		 ///<summary>
		 /// Name of stored procedure : spLeaseRecovControlsForLease
		 /// 
		 ///<para>Used SQL Statement :</para>
		 ///<code>
		 ///CREATE PROCEDURE spLeaseRecovControlsForLease (@leaseID String) AS SELECT *
		 ///FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS
		 ///WHERE RCLEASE=@leaseID
		 ///</code>
		 /// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovControlsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns(arrColumns: new string[] {"*"})]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONTROLS")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovControlsForLease (@leaseID String) AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS WHERE RCLEASE=@leaseID")]
		[StoredProcedureAliasInformation(arrFieldAlias: new string[] {"*"}, arrColumnAlias: new string[] {"*"}, arrTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"}, arrPerFieldTableListAlias: new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"})]
		/// <summary>
		/// This method uses SQL statement :
		/// <code>
		///SELECT *
		///FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS
		///WHERE RCLEASE = ?
		/// </code>
		/// </summary>
		/// <param name="recordsaffected">recordsaffected is an out parameter. Number of records affected will be returned in this </param>
		/// <returns>DataSet</returns>
		/// <devdoc>
		///Do not modify the contents of this method. If you need to change the query which this 
		///method is executing, change the query definition in the Stored Procedure Editor. 
		/// </devdoc>
		public static System.Data.DataSet spLeaseRecovControlsForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
		 // Fail on a null bridge before the lease id is stored.
		 if(dbconnection == null) 
		 {
		 	// The same exception type as every other method in the class.
		 	throw new StoredProcedureException("Bad Connection");
		 }
		 
			// A new DataSet whose only table will be the filtered controls.
			System.Data.DataSet dsDataSet = new System.Data.DataSet();
			// Empty table-name collection passed to the scan.
			System.Collections.Specialized.StringCollection tableNames = new System.Collections.Specialized.StringCollection();
		    // Carries the lease id referenced by the where string below.
		    Hashtable htOriginalSQL = new Hashtable();
			// The key must equal the token "__paramleaseID" in the filter string, just as in the
			// amounts-for-lease query.
			htOriginalSQL.Add("__paramleaseID", (object)__paramleaseID);
	
            // Empty main-table and per-field variable tables, as in the other reads.
            Hashtable htMainTableVariables = new Hashtable();
            // Remains empty; only the where clause filters this read.
            Hashtable htAllTableFieldVariables = new Hashtable();
            // Stays 0 unless the row count is assigned below.
            recordsaffected = 0;
            // Declared null, then assigned the scan result on the next line.
            System.Data.DataTable dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS = null;
            // The filter compares RCLEASE, not EALEASE, with the lease id token; the value is
            // supplied through htOriginalSQL rather than written into the string.
            dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_CONTROLS", " RCLEASE = __paramleaseID ", htOriginalSQL, htAllTableFieldVariables, tableNames, htMainTableVariables, LockAction.LOCK_NO, "");
            // The filtered table is added before its rows are counted, so it can be read by index
            // 0.
            dsDataSet.Tables.Add(dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS);
            if (dt_PMV_RECOVERY_LEASE_RECOV_CONTROLS != null)
            {
                // Clears any default-view sort on the result.
                dsDataSet.Tables[0].DefaultView.Sort = "";
                // For a lease with no control rows this stays 0, and the table is still present at
                // index 0.
                recordsaffected = dsDataSet.Tables[0].Rows.Count;
            }
			// Returns the DataSet; callers read Tables[0] and the out count.
			return dsDataSet;
		}
	}
}
