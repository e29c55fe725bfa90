/*
 * Wraps accounts-payable reads and file creation as static stored-procedure methods over an
 * IDataBridge connection, one method per procedure. Every read method follows the same path: it
 * rejects a null connection, builds a column list, an exact-value map, and empty range and
 * computed-column maps, then calls ExecuteScan once, wraps the resulting table in a new DataSet
 * and reports the row count through recordsaffected. Methods that take a file argument first
 * resolve it with GetTableName and pass the result only through the exact-value map. The
 * attributes on each method record the procedure's SQL text, call signature, table and columns,
 * which the method body mirrors. No state is shared between methods; each call builds its own
 * collections.
 */
using System;
using System.Data;
namespace Sage.Data.CRE.AccountsPayable
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Lists vendors by name and code. The body mirrors the SQL in the attribute: the SELECT
		/// columns become recordStructure, the FROM table becomes the first ExecuteScan argument,
		/// and the empty WHERE becomes an empty filter string. For example, a vendor table with 12
		/// rows yields a DataSet with one table of 12 rows, each holding VNAME and VENDOR, and
		/// recordsaffected = 12.
		/// </summary>
		[StoredProcedureTableNameAttribute("APM_MASTER_VENDOR")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;APVendorList ")]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"VNAME",
			"VENDOR"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE APVendorList () AS SELECT VNAME, VENDOR FROM APM_MASTER_VENDOR")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"VNAME",
			"VENDOR"
		}, new string[]
		{
			"VNAME",
			"VENDOR"
		}, new string[]
		{
			"APM_MASTER_VENDOR"
		}, new string[]
		{
			"APM_MASTER_VENDOR"
		})]
		public static DataSet APVendorList(IDataBridge dbconnection, out int recordsaffected)
		{
			// Every method in this class starts with this guard, so a null connection surfaces as
			// a StoredProcedureException rather than a null dereference on the first bridge call.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			// Unlike the select-all procedures, which pass an empty collection for "*", this list
			// names the two columns from the SELECT clause, in the same order.
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			recordStructure.Add("VNAME");
			recordStructure.Add("VENDOR");
			// With no WHERE clause there are no exact-match values, and no range or computed
			// columns are used, so all three maps are passed empty.
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable();
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			// This is assigned before the scan because the parameter is out. The caller then reads
			// 0 unless a table comes back.
			recordsaffected = 0;
			DataTable dataTable = null;
			// The filter string is empty to match the absence of a WHERE clause.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_VENDOR", "", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			// The table is wrapped in a fresh DataSet, so callers always index Tables[0] for the
			// result.
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				// An empty Sort string leaves the default view in the table's row order, with no
				// sort applied on top of the scan.
				dataSet.Tables[0].DefaultView.Sort = "";
				// This value is the number of rows read, not rows changed. The same name is used
				// for the write procedures below.
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Creates the file named in the CREATE FILE statement of the attribute. The two trailing
		/// arguments repeat the "APM,0" pair from its WITH clause. No DataSet is returned; success
		/// is signalled only by recordsaffected becoming 1.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[0], new string[0])]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spCreateAPM ")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreateAPM () AS CREATE FILE \"MASTER.APM\" WITH \"APM,0\"")]
		public static void spCreateAPM(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// The out value is set to 0 before the bridge call. Because an out parameter writes
			// straight to the caller's variable, that variable holds 0 if CreateFile throws.
			recordsaffected = 0;
			dbconnection.CreateFile("MASTER.APM", "APM", 0);
			// Reports one file created. This line runs only if CreateFile returned without
			// throwing.
			recordsaffected = 1;
		}
		/// <summary>
		/// Same shape as spCreateAPM, but for the file and "APL,1" pair in this attribute's WITH
		/// clause. The third CreateFile argument is 1 here, not 0.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spCreateAPL ")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreateAPL () AS CREATE FILE \"CURRENT.APL\" WITH \"APL,1\"")]
		[StoredProcedureAliasInformationAttribute(new string[0], new string[0], new string[0], new string[0])]
		public static void spCreateAPL(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			recordsaffected = 0;
			dbconnection.CreateFile("CURRENT.APL", "APL", 1);
			recordsaffected = 1;
		}
		/// <summary>
		/// Returns every row of the new-invoice table, with no filter and no parameters.
		/// </summary>
		[StoredProcedureTableNameAttribute("API_NEW_INVOICE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesNew ")]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"API_NEW_INVOICE"
		}, new string[]
		{
			"API_NEW_INVOICE"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesNew () AS SELECT * FROM API_NEW_INVOICE")]
		public static DataSet spGetAllInvoicesNew(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			// The collection is empty, which is how each "*" procedure in this class requests its
			// columns. Only APVendorList fills it.
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable();
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The table name is passed literally, so no GetTableName resolution happens for this
			// fixed table.
			dataTable = dbconnection.ExecuteScan("API_NEW_INVOICE", "", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads every row of the master invoice table. The body is the same as spGetAllInvoicesNew
		/// except for the table name.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesMaster () AS SELECT * FROM APM_MASTER_INVOICE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesMaster ")]
		[StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"APM_MASTER_INVOICE"
		}, new string[]
		{
			"APM_MASTER_INVOICE"
		})]
		public static DataSet spGetAllInvoicesMaster(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable();
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The table name here must stay in step with the table-name and alias attributes
			// above, which name the same table.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_INVOICE", "", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads every row of the invoice history table, with no parameters and no filter.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllInvoicesHistory ")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"API_HISTORY_INVOICE"
		}, new string[]
		{
			"API_HISTORY_INVOICE"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetAllInvoicesHistory () AS SELECT * FROM API_HISTORY_INVOICE")]
		[StoredProcedureTableNameAttribute("API_HISTORY_INVOICE")]
		public static DataSet spGetAllInvoicesHistory(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable();
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// This scan has no file argument, unlike the history lookups further down, so it
			// always reads the one fixed table named here.
			dataTable = dbconnection.ExecuteScan("API_HISTORY_INVOICE", "", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads the distributions for one vendor and invoice from a caller-chosen file. The
		/// attribute form "__paramAPINewFile&lt;API_NEW_DISTRIBUTION|DISTRIBUTION&gt;" pairs the
		/// file token with a default table and with the kind "DISTRIBUTION" that is passed to
		/// GetTableName. The call attribute lists the three string markers in the same order as the
		/// C# parameters that precede dbconnection.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"
		}, new string[]
		{
			"__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>"
		})]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetDistributionsNew_RAW (@APINewFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION> WHERE ODVND=@VENDOR AND ODINV=@INVOICE")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetDistributionsNew_RAW [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_DISTRIBUTION|DISTRIBUTION>")]
		public static DataSet spGetDistributionsNew_RAW(string __paramAPINewFile, string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The caller's file value is replaced by the bridge's resolved table name for the
			// "DISTRIBUTION" kind. The second argument matches the text after the bar in the
			// attribute, and each history or new-file method pairs them the same way.
			__paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "DISTRIBUTION");
			// The keys are spelled the same as the tokens in the table argument and the filter
			// string passed to ExecuteScan below, and each value sits under its token. A
			// collection initializer calls Add, which throws on a duplicate key, so each token may
			// appear only once. For example, vendor "V100" and invoice "INV7" give entries
			// __paramVENDOR = "V100" and __paramINVOICE = "INV7", plus the resolved table name.
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramAPINewFile",
					__paramAPINewFile
				},

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The table argument is the token "__paramAPINewFile", not the resolved variable. The
			// resolved name reaches the scan only through the entry stored under that key above.
			// The filter compares ODVND and ODINV with the two tokens, mirroring WHERE
			// ODVND=@VENDOR AND ODINV=@INVOICE.
			dataTable = dbconnection.ExecuteScan("__paramAPINewFile", " ODVND = __paramVENDOR   AND   ODINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// This is the master counterpart of spGetDistributionsNew_RAW. The table is fixed, so
		/// there is no file parameter and no GetTableName call, and only the vendor and invoice are
		/// bound.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetDistributionsMaster_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureTableNameAttribute("APM_MASTER_DISTRIBUTION")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"APM_MASTER_DISTRIBUTION"
		}, new string[]
		{
			"APM_MASTER_DISTRIBUTION"
		})]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetDistributionsMaster_RAW (@VENDOR String,@INVOICE String) AS SELECT * FROM APM_MASTER_DISTRIBUTION WHERE ODVND=@VENDOR AND ODINV=@INVOICE")]
		public static DataSet spGetDistributionsMaster_RAW(string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The map holds only the two tokens that appear in the filter; no table token is
			// needed because the table name is literal.
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The filter text keeps the same column names and token spelling as the new-file
			// variant, so only the table argument differs between the two.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_DISTRIBUTION", " ODVND = __paramVENDOR   AND   ODINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads the history distributions for one vendor and invoice, from a file chosen by the
		/// caller through the APIHistoryFile marker.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetDistributionsHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_DISTRIBUTION|DISTRIBUTION>")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_DISTRIBUTION|DISTRIBUTION>"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_DISTRIBUTION|DISTRIBUTION>"
		})]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetDistributionsHistory_RAW (@APIHistoryFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APIHistoryFile<API_HISTORY_DISTRIBUTION|DISTRIBUTION> WHERE ODVND=@VENDOR AND ODINV=@INVOICE")]
		public static DataSet spGetDistributionsHistory_RAW(string __paramAPIHistoryFile, string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The file is resolved with the same "DISTRIBUTION" kind as the new-file lookup. The
			// attribute's default table, however, names the history distribution table.
			__paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "DISTRIBUTION");
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramAPIHistoryFile",
					__paramAPIHistoryFile
				},

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// As in the other file-parameter methods, the token string goes in as the table
			// argument, and its value comes from the map entry holding the resolved name.
			dataTable = dbconnection.ExecuteScan("__paramAPIHistoryFile", " ODVND = __paramVENDOR   AND   ODINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads the payments applied to one vendor's invoice from the master payment table. Here
		/// the key columns are PIVND and PIINV rather than the OD or OI pair used by the
		/// distribution and invoice lookups.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoicePaymentMaster_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureTableNameAttribute("APM_MASTER_INVOICE_PAYMENT")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoicePaymentMaster_RAW (@VENDOR String, @INVOICE String) AS SELECT * FROM APM_MASTER_INVOICE_PAYMENT WHERE PIVND=@VENDOR AND PIINV=@INVOICE")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"APM_MASTER_INVOICE_PAYMENT"
		}, new string[]
		{
			"APM_MASTER_INVOICE_PAYMENT"
		})]
		public static DataSet spGetInvoicePaymentMaster_RAW(string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The filter follows the WHERE clause of the attribute, with each @ parameter replaced
			// by its "__param" token.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_INVOICE_PAYMENT", " PIVND = __paramVENDOR   AND   PIINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads the payments for one vendor's invoice from a caller-chosen history file. The
		/// attribute's bar suffix is INVOICE_PAYMENT, so that is the kind passed when the file is
		/// resolved.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_INVOICE_PAYMENT|INVOICE_PAYMENT>"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_INVOICE_PAYMENT|INVOICE_PAYMENT>"
		})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoicePaymentHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_INVOICE_PAYMENT|INVOICE_PAYMENT>")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoicePaymentHistory_RAW (@APIHistoryFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APIHistoryFile<API_HISTORY_INVOICE_PAYMENT|INVOICE_PAYMENT> WHERE PIVND=@VENDOR AND PIINV=@INVOICE")]
		public static DataSet spGetInvoicePaymentHistory_RAW(string __paramAPIHistoryFile, string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// Passing a kind that differs from the attribute's suffix would resolve the file
			// against a different table kind than the procedure declares.
			__paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "INVOICE_PAYMENT");
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramAPIHistoryFile",
					__paramAPIHistoryFile
				},

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The table argument is again the token, backed by the resolved name in the map.
			dataTable = dbconnection.ExecuteScan("__paramAPIHistoryFile", " PIVND = __paramVENDOR   AND   PIINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Looks up one check by bank code and check number in the master check table. This is the
		/// first procedure here with an Int32 parameter, declared as [!Int32:CHECK] in the call
		/// attribute and as System.Int32 in the SQL text.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"APM_MASTER_CHECK"
		}, new string[]
		{
			"APM_MASTER_CHECK"
		})]
		[StoredProcedureTableNameAttribute("APM_MASTER_CHECK")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCheckMaster_RAW [!String:CBANK:Default:@CBANK], [!Int32:CHECK:Default:@CHECK]")]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCheckMaster_RAW (@CBANK System.String,@CHECK System.Int32) AS SELECT * FROM APM_MASTER_CHECK WHERE CBANK=@CBANK AND CHECK=@CHECK")]
		public static DataSet spGetCheckMaster_RAW(string __paramCBANK, int __paramCHECK, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The integer check number is boxed into the Hashtable as an Int32, not converted to a
			// string. Bank "B1" with check 1042 is stored as the string "B1" and the boxed integer
			// 1042.
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramCBANK",
					__paramCBANK
				},

				{
					"__paramCHECK",
					__paramCHECK
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The filter compares CBANK and CHECK with their tokens, matching WHERE CBANK=@CBANK
			// AND CHECK=@CHECK.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_CHECK", " CBANK = __paramCBANK   AND   CHECK = __paramCHECK ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// This is the history counterpart of spGetCheckMaster_RAW. It adds a leading file
		/// parameter, resolved with the "CHECK" kind that comes after the bar in the attribute.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCheckHistory_RAW [!String:APIHistoryFile:Default:@APIHistoryFile], [!String:CBANK:Default:@CBANK], [!Int32:CHECK:Default:@CHECK]")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_CHECK|CHECK>"
		}, new string[]
		{
			"__paramAPIHistoryFile<API_HISTORY_CHECK|CHECK>"
		})]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureTableNameAttribute("__paramAPIHistoryFile<API_HISTORY_CHECK|CHECK>")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCheckHistory_RAW (@APIHistoryFile String, @CBANK System.String, @CHECK System.Int32) AS SELECT * FROM @APIHistoryFile<API_HISTORY_CHECK|CHECK> WHERE CBANK=@CBANK AND CHECK=@CHECK")]
		public static DataSet spGetCheckHistory_RAW(string __paramAPIHistoryFile, string __paramCBANK, int __paramCHECK, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The resolved name overwrites the parameter before the map is built, so the map
			// stores the resolved name, not the caller's raw file value.
			__paramAPIHistoryFile = dbconnection.GetTableName(__paramAPIHistoryFile, "CHECK");
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramAPIHistoryFile",
					__paramAPIHistoryFile
				},

				{
					"__paramCBANK",
					__paramCBANK
				},

				{
					"__paramCHECK",
					__paramCHECK
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// Apart from the table token, the filter text is the same as in the master check
			// lookup.
			dataTable = dbconnection.ExecuteScan("__paramAPIHistoryFile", " CBANK = __paramCBANK   AND   CHECK = __paramCHECK ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads one invoice header by vendor and invoice from a caller-chosen new-invoice file.
		/// The key columns are OIVND and OIINV, and the file is resolved with the "INVOICE" kind.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceNew_RAW [!String:APINewFile:Default:@APINewFile], [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"
		}, new string[]
		{
			"__paramAPINewFile<API_NEW_INVOICE|INVOICE>"
		})]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		[StoredProcedureTableNameAttribute("__paramAPINewFile<API_NEW_INVOICE|INVOICE>")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceNew_RAW (@APINewFile String, @VENDOR String, @INVOICE String) AS SELECT * FROM @APINewFile<API_NEW_INVOICE|INVOICE> WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
		public static DataSet spGetInvoiceNew_RAW(string __paramAPINewFile, string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			// The kind "INVOICE" must match the text after the bar in the table-name and alias
			// attributes for this method.
			__paramAPINewFile = dbconnection.GetTableName(__paramAPINewFile, "INVOICE");
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramAPINewFile",
					__paramAPINewFile
				},

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// With vendor "V100" and invoice "INV7", the scan runs against the resolved table with
			// the filter on OIVND and OIINV, and the map supplies "V100" and "INV7".
			dataTable = dbconnection.ExecuteScan("__paramAPINewFile", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Reads one invoice header from the master invoice table. It uses the same OIVND and OIINV
		/// filter as the new-file variant, but against a fixed table, so there is no file parameter
		/// or resolution step.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetInvoiceMaster_RAW (@VENDOR String, @INVOICE String) AS SELECT * FROM APM_MASTER_INVOICE WHERE OIVND=@VENDOR AND OIINV=@INVOICE")]
		[StoredProcedureAliasInformationAttribute(new string[]
		{
			"*"
		}, new string[]
		{
			"*"
		}, new string[]
		{
			"APM_MASTER_INVOICE"
		}, new string[]
		{
			"APM_MASTER_INVOICE"
		})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetInvoiceMaster_RAW [!String:VENDOR:Default:@VENDOR], [!String:INVOICE:Default:@INVOICE]")]
		[StoredProcedureTableNameAttribute("APM_MASTER_INVOICE")]
		[StoredProcedureColumnsAttribute(new string[]
		{
			"*"
		})]
		public static DataSet spGetInvoiceMaster_RAW(string __paramVENDOR, string __paramINVOICE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection recordStructure = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable searchExactValues = new System.Collections.Hashtable
			{

				{
					"__paramVENDOR",
					__paramVENDOR
				},

				{
					"__paramINVOICE",
					__paramINVOICE
				}
			};
			System.Collections.Hashtable searchRangeValues = new System.Collections.Hashtable();
			System.Collections.Hashtable computedColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			DataTable dataTable = null;
			// The literal table name matches the table-name attribute above. Only the vendor and
			// invoice tokens need map entries.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_INVOICE", " OIVND = __paramVENDOR   AND   OIINV = __paramINVOICE ", searchExactValues, searchRangeValues, recordStructure, computedColumns, LockAction.None, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				// A vendor and invoice pair matching no row leaves recordsaffected at 0, and the
				// DataSet still holds the table, with no rows.
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
	}
}
