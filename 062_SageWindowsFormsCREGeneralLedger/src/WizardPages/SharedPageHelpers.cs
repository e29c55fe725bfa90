/*
 * Static helpers shared by the general ledger setup wizard pages, all working against a WorkingSet
 * that serves as a shared property bag. The WorkingSet holds the ServiceProxy, the
 * ConfigurationService, cached DataSets such as GLData and PRData, and cached lookups such as
 * section lengths and the intercompany flag. Tables are fetched through RetrieveDataTable, which
 * returns a cached copy when present and otherwise runs a named service command and stores the
 * result back in the WorkingSet; PersistDataTable later sends that DataSet to an update command.
 * Wizard choices are read from and written to the data folder settings store under fixed paths and
 * keys. PrefillGLM ties these together: it reads the choices, loads the tables an agent needs,
 * runs the agent, then persists each table. Service errors while loading or saving tables are
 * shown in a message box rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Business.CRE.GeneralLedger;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.ELNETIA.JobCost.Public;
using Sage.Configuration;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.Shared;
using WorkerDelegate = Sage.Business.Shared.WorkerDelegate;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Holds only static members; the private constructor below prevents instances.
	/// </summary>
	public sealed class SharedPageHelpers
	{
	#region Constants

		/// <summary>
		/// Names of other modules' DataSets sent along with the accounting period commands; each
		/// one present in the WorkingSet is sent, and each one returned replaces the cached copy.
		/// </summary>
		private static readonly string[] _sDataSetNames = new string[]
			{
				"APData",
				"ARData", 
				"CNData", 
				"CMData",
				JCServiceConstants.DataSetName,
				"PRData" 
			};

		/// <summary>
		/// Get/Update command pairs run through the ServiceProxy by RetrieveDataTable and
		/// PersistDataTable for the tables of the GLData DataSet.
		/// </summary>
		private const string _sGetCompaniesCommand = "GL_Entity_Commands:GetGLCompanies";
		private const string _sUpdateCompaniesCommand = "GL_Entity_Commands:UpdateGLCompanies";

		private const string _sGetDivisionsCommand = "GL_Entity_Commands:GetGLDivisions";
		private const string _sUpdateDivisionsCommand = "GL_Entity_Commands:UpdateGLDivisions";

		private const string _sGetBaseAccountsCommand = "GL_Entity_Commands:GetGLBaseAccounts";
		private const string _sUpdateBaseAccountsCommand = "GL_Entity_Commands:UpdateGLBaseAccounts";

		private const string AccountingPeriodRetrievalCommand = "GL_Entity_Commands:GetAccountingPeriods";
		private const string AccountingPeriodUpdateCommand = "GL_Entity_Commands:UpdateAccountingPeriods";

		/// <summary>
		/// Used by FieldSectionLength: the two input keys carry the field code and section code,
		/// and the output key names the returned length.
		/// </summary>
		private const string _sGetFieldCodeSectionLengthCommand = "GL_Entity_Commands:GetFieldCodeSectionLength";
		private const string _sFieldCodeInput = "@fieldCode";
		private const string _sFieldCodeSectionInput = "@fieldSection";
		private const string _sFieldCodeSectionLengthReturnVal = "FieldCodeSectionLength";

		/// <summary>
		/// PrefixAExists sends the company suspense string under this input name and reads the
		/// count back under the output name.
		/// </summary>
		private const string _sPrefixACountInputParameterName = "@excludedSuspensePrefix";
		private const string _sPrefixACountOutputParameterName = "PrefixACount";
		private const string _sPrefixACountRetrievalCommand = "GL_Entity_Commands:GetPrefixACount";

		private const string _sBaseAccountsCountOutputParameterName = "BaseAccountsCount";
		private const string _sBaseAccountsCountRetrievalCommand = "GL_Entity_Commands:GetBaseAccountsCount";

		/// <summary>
		/// Path and key pairs passed to the data folder settings store by the Configuration helpers
		/// at the end of the class.
		/// </summary>
		private const string _sReportingNeedsPath = @"GLWizard\FinancialReportingNeeds";
		private const string _sReportingNeedsKey = "RadioButtonName";

		private const string _sIntercompanyPath = @"GLSetup\UsingIntercompany";
		private const string _sIntercompanyKey = "Boolean";

		/// <summary>
		/// Every prefix wizard choice below is stored under this one path and differs only by key.
		/// </summary>
		private const string _sPrefixPath = @"GLSetup\PrefixFields";
		private const string _sFiscalYearEnd = "FiscalYearEnd";
		private const string _sCurrentMonth = "CurrentMonth";
		private const string _sCompanyKey = "CompanyPrefix";
		private const string _sDivisionKey = "DivisionPrefix";
		private const string _sCompanyFedID = "CompanyFedID";
		private const string _sCompanyABN = "CompanyABN";
		private const string _sBaseAccountSource = "BaseAccountSource";
		private const string _sReadyMadeSelectionKey = "ReadyMadeSelectionKey";
		private const string _sSingleCompany = "SingleCompany";
		private const string _sSingleEntity = "SingleEntity";

	#endregion

		private SharedPageHelpers() 
		{
		}

	#region GLData.Companies

		/// <summary>
		/// Retrieve the GLCompanies DataTable from the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		/// <returns></returns>
		public static DataTable RetrieveCompaniesDataTable(WorkingSet ws)
		{
			// Returns the cached GLCompanies table when GLData already holds it; otherwise GLData
			// is loaded through the service and cached first.
			return RetrieveDataTable(ws, "GLData", _sGetCompaniesCommand, "GLCompanies");
		}

		/// <summary>
		/// Updates the GLCompanies DataTable of the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		public static void UpdateCompaniesDataTable(WorkingSet ws)
		{
			// Saves the whole cached GLData DataSet; nothing happens when GLData is not in the
			// WorkingSet.
			PersistDataTable(ws, "GLData", _sUpdateCompaniesCommand, "GLCompanies");
		}

	#endregion

	#region GLData.Divisions

		/// <summary>
		/// Retrieve the GLDivisions DataTable from the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		/// <returns></returns>
		public static DataTable RetrieveDivisionsDataTable(WorkingSet ws)
		{
			return RetrieveDataTable(ws, "GLData", _sGetDivisionsCommand, "GLDivisions");
		}

		/// <summary>
		/// Updates the GLDivisions DataTable of the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		public static void UpdateDivisionsDataTable(WorkingSet ws)
		{
			PersistDataTable(ws, "GLData", _sUpdateDivisionsCommand, "GLDivisions");
		}

	#endregion

	#region GLData.BaseAccounts

		/// <summary>
		/// Retrieve the GLBaseAccounts DataTable from the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		/// <returns></returns>
		public static DataTable RetrieveBaseAccountsDataTable(WorkingSet ws)
		{
			return RetrieveDataTable(ws, "GLData", _sGetBaseAccountsCommand, "GLBaseAccounts");
		}

		/// <summary>
		/// Updates the GLBaseAccounts DataTable of the GLData DataSet in the WorkingSet
		/// </summary>
		/// <param name="ws"></param>
		public static void UpdateBaseAccountsDataTable(WorkingSet ws)
		{
			PersistDataTable(ws, "GLData", _sUpdateBaseAccountsCommand, "GLBaseAccounts");
		}

	#endregion

	#region GLData.DefaultAccounts

		/// <summary>
		/// Returns a view only when the stored base account source is ReadyMadeRadioButton and a
		/// selection key is stored. The view filters the industry configuration's DefaultValue
		/// table to rows whose AccountList_Id equals that key, sorted by FieldEnum. Every other
		/// case returns null, so callers must handle it.
		/// </summary>
		public static DataView RetrieveDefaultAccounts(WorkingSet ws)
		{
			if (BaseAccountSource(ws).Equals("ReadyMadeRadioButton") &&
				ReadyMadeSelectionKey(ws).Length > 0)
			{
				IndustryConfiguration ic = new IndustryConfiguration();

				// AccountLists may be null or lack a DefaultValue table; both cases fall through
				// to the null return.
				DataSet ds = ic.AccountLists;

				if (ds != null && ds.Tables.Contains("DefaultValue"))
				{
					return new DataView(ds.Tables["DefaultValue"],
						string.Format("AccountList_Id = '{0}'", ReadyMadeSelectionKey(ws)),
						"FieldEnum", DataViewRowState.CurrentRows);
				}
			}

			return null;
		}

	#endregion

	#region GLData.AccountingPeriods

		/// <summary>
		/// Sends each module DataSet present in the WorkingSet to the accounting period command,
		/// writes back any DataSets the service returns, then caches and returns the accounting
		/// period table. Unlike RetrieveDataTable it never checks for a cached table first, so each
		/// call goes to the service. Returns null with no proxy, when the call fails (after showing
		/// the error), or when the result lacks the table.
		/// </summary>
		public static DataTable RetrieveAccountingPeriods(WorkingSet ws)
		{
			DataTable dtAccountingPeriod = null;

			if (ws != null && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (svcProxy != null)
				{
					Hashtable htDataSets = new Hashtable();

					// Only DataSets already present are sent; absent names are skipped rather than
					// sent as null.
					foreach (string sDataSetName in _sDataSetNames)
					{
						if (ws.Contains(sDataSetName))
						{
							htDataSets.Add(sDataSetName, ws.GetValue(sDataSetName));
						}
					}

					try
					{
						Cursor.Current = Cursors.WaitCursor;

						Hashtable htRetVal = svcProxy.ExecuteAndReturn(AccountingPeriodRetrievalCommand, htDataSets, null);

						// Replacing the cached DataSets makes later Retrieve and Persist calls
						// work on the versions the service returned.
						foreach (string sDataSetName in _sDataSetNames)
						{
							if (htRetVal.ContainsKey(sDataSetName))
							{
								ws.SetValue(sDataSetName, htRetVal[sDataSetName]);
							}
						}

						if (htRetVal.ContainsKey(GLServiceConstants.AccountingPeriodTableName))
						{
							dtAccountingPeriod = (DataTable)htRetVal[GLServiceConstants.AccountingPeriodTableName];
							ws.SetValue(GLServiceConstants.AccountingPeriodTableName, dtAccountingPeriod);
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}

			return dtAccountingPeriod;
		}

		/// <summary>
		/// Sends the module DataSets to the update command, then copies the first row of the cached
		/// accounting period table into the settings store, so FiscalYearEnd and CurrentMonth read
		/// the same values afterwards. The copy-back runs even when there is no proxy or the update
		/// call failed.
		/// </summary>
		public static void PersistAccountingPeriods(WorkingSet ws)
		{
			if (ws != null && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (svcProxy != null)
				{
					Hashtable htDataSets = new Hashtable();

					foreach (string sDataSetName in _sDataSetNames)
					{
						if (ws.Contains(sDataSetName))
						{
							htDataSets.Add(sDataSetName, ws.GetValue(sDataSetName));
						}
					}

					try
					{
						Cursor.Current = Cursors.WaitCursor;

						svcProxy.Execute(AccountingPeriodUpdateCommand, htDataSets);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}

			if (ws != null && ws.Contains(GLServiceConstants.AccountingPeriodTableName))
			{
				DataTable dtAccountingPeriod = (DataTable)ws.GetValue(GLServiceConstants.AccountingPeriodTableName);

				if (dtAccountingPeriod != null && dtAccountingPeriod.Rows.Count > 0)
				{
					// Don't touch the fiscal year end if it is read-only
					if (typeof(DBNull) != dtAccountingPeriod.Rows[0][GLServiceConstants.FiscalYearEnd].GetType() &&
						!dtAccountingPeriod.Columns[GLServiceConstants.FiscalYearEnd].ReadOnly)
					{
						// SetFiscalYearEnd stores DateTime.ToString(), which FiscalYearEnd parses
						// back with Convert.ToDateTime.
						SetFiscalYearEnd(ws, (DateTime)dtAccountingPeriod.Rows[0][GLServiceConstants.FiscalYearEnd]);
					}

					// The same rule holds for the entry month: a DBNull value or a read-only
					// column leaves the stored month unchanged.
					if (typeof(DBNull) != dtAccountingPeriod.Rows[0][GLServiceConstants.EntryMonth].GetType() &&
						!dtAccountingPeriod.Columns[GLServiceConstants.EntryMonth].ReadOnly)
					{
						// Converted to Int16 to match the type CurrentMonth returns.
						SetCurrentMonth(ws, Convert.ToInt16(dtAccountingPeriod.Rows[0][GLServiceConstants.EntryMonth]));
					}
				}
			}
		}

	#endregion

	#region Generic DataTable handling

		/// <summary>
		/// Retrieve a DataTable from the WorkingSet.  If the sDataSetName is not provided (empty string or null)
		/// then then the data set retrieval command is not executed and the method returns null if the
		/// sDataTableName value is not in the working set.  If the sDataSetName is provided and the 
		/// sDataSetRetrievalCommand is also provided and the sDataSetName is in the working set then
		/// the sDataTableName is returned.  If the sDataSetName is provided, the sDataSetRetrievalCommand
		/// is also provided and the sDataSetName is not in the working set then the sDataSetRetrievalCommand
		/// the sDataSetName and sDataTableName are used to retrieve the data.
		/// </summary>
		/// <param name="ws"></param>
		/// <param name="sDataSetName"></param>
		/// <param name="sDataSetRetrievalCommand"></param>
		/// <param name="sDataTableName"></param>
		/// <returns></returns>
		public static DataTable RetrieveDataTable(WorkingSet ws, string sDataSetName, string sDataSetRetrievalCommand, string sDataTableName)
		{
			DataTable dt = null;
			// With a DataSet name the table is looked up inside that DataSet; without one, the
			// table itself is cached in the WorkingSet under its own name.
			bool bUseDataSet = (null != sDataSetName && sDataSetName.Length > 0);
			bool bHaveDataTableName = (null != sDataTableName && sDataTableName.Length > 0);

			if ((null != ws) && bHaveDataTableName)
			{
				DataSet ds = null;

				// A cached DataSet that lacks the table is not returned; ds keeps it so it is
				// passed to the retrieval command below.
				if (bUseDataSet && ws.Contains(sDataSetName))
				{
					ds = (DataSet)ws.GetValue(sDataSetName);

					if (ds.Tables.Contains(sDataTableName))
					{
						return ds.Tables[sDataTableName];
					}
				}
				else if (false == bUseDataSet && ws.Contains(sDataTableName))
				{
					return (DataTable)ws.GetValue(sDataTableName);
				}

				// Reached only on a cache miss; with no command, dt stays null.
				if (null != sDataSetRetrievalCommand && sDataSetRetrievalCommand.Length > 0)
				{
					if (ws.Contains("ServiceProxy"))
					{
						Hashtable hashHandler = new Hashtable();

						// Without a cached DataSet the command receives an empty input Hashtable.
						if (null != ds)
						{
							hashHandler.Add(sDataSetName, ds);
						}
						
						ServiceProxy sp = (ServiceProxy)ws.GetValue("ServiceProxy");

						if (null != sp)
						{
							// A single output is requested: the DataSet name when one is used,
							// else the table name; the same key is used to read the result and to
							// cache it.
							string[] sReturns = {bUseDataSet ? sDataSetName : sDataTableName};

							try
							{
								Cursor.Current = Cursors.WaitCursor;

								Hashtable htReturn = sp.ExecuteAndReturn(sDataSetRetrievalCommand, hashHandler, sReturns);

								if (htReturn.ContainsKey(sReturns[0]))
								{
									if (bUseDataSet)
									{
										ds = (DataSet)htReturn[sReturns[0]];
										ws.SetValue(sReturns[0], ds);
										// The DataTableCollection string indexer yields null when
										// the returned DataSet has no table of that name.
										dt = (null != ds) ? ds.Tables[sDataTableName] : null;
									}
									else
									{
										dt = (DataTable)htReturn[sReturns[0]];
										ws.SetValue(sReturns[0], dt);
									}
								}
							}
							catch (Exception e)
							{
								// Errors are reported to the user and swallowed, so the method
								// returns whatever dt held at that point, usually null.
								MessageBox.Show(e.Message);
							}
							finally
							{
								Cursor.Current = Cursors.Default;
							}
						}
					}
				}
			}

			return dt;
		}

		/// <summary>
		/// Persist a DataTable to the back-end database.  If the sDataSetName is not provided (empty string or null)
		/// then the sDataUpdateCommand is not executed.  If the sDataSetName is provided and the sDataUpdateCommand
		/// is also provided and the sDataSetName is in the working set then the sDataUpdateCommand is executed using
		/// the sDataSetName and the data set from the working set.
		/// </summary>
		/// <param name="ws"></param>
		/// <param name="sDataSetName"></param>
		/// <param name="sDataUpdateCommand"></param>
		/// <param name="sDataTableName"></param>
		public static void PersistDataTable(WorkingSet ws, string sDataSetName, string sDataUpdateCommand, string sDataTableName)
		{
			// Nothing is sent unless the WorkingSet holds both a non-null proxy and the named
			// DataSet; sDataTableName only affects the row commit below.
			if (null != ws && ws.Contains("ServiceProxy"))
			{
				ServiceProxy sp = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != sp && ws.Contains(sDataSetName))
				{
					DataSet ds = (DataSet)ws.GetValue(sDataSetName);

					if (null != ds)
					{
						// Only call "endedit" on the data table if it has a single row
						if (sDataTableName != null && sDataTableName.Length > 0 && ds.Tables.Contains(sDataTableName) && 1 == ds.Tables[sDataTableName].Rows.Count)
						{
							// EndEdit commits any pending proposed values on that row, so an edit
							// still in progress on a single-row table is included in the update.
							ds.Tables[sDataTableName].Rows[0].EndEdit();
						}

						Hashtable htInput = new Hashtable();
						// The whole DataSet is sent, not just the named table.
						htInput[sDataSetName] = ds;

						try
						{
							Cursor.Current = Cursors.WaitCursor;

							sp.Execute(sDataUpdateCommand,htInput);
						}
						catch (Exception ex)
						{
							// The error is shown and swallowed, so callers cannot tell whether the
							// save succeeded.
							MessageBox.Show(ex.Message);
						}
						finally
						{
							Cursor.Current = Cursors.Default;
						}
					}
				}
			}
		}
		
	#endregion

	#region Pre-fill the GLM

		/// <summary>
		/// Configures the initial records agent from the stored wizard choices, makes sure each
		/// GLData table it works on is loaded, runs it, then saves the tables in the same order.
		/// The agent receives only the DataSet and table names, so each Retrieve call must run
		/// before Activate and each Persist call after it, or the agent's changes never reach the
		/// service.
		/// </summary>
		public static void PrefillGLM(WorkingSet ws)
		{
			if (null == ws)
			{
				return;
			}

			InitialGLMRecordsAgent agent = new InitialGLMRecordsAgent();
			agent.ConnectionKey = "AccountingConnection";
			agent.FiscalYearEnd = FiscalYearEnd(ws);
			agent.CurrentMonth = CurrentMonth(ws);
			agent.SingleCompany = SingleCompany(ws);
			agent.SingleEntity = SingleEntity(ws);
			agent.DataSetName = "GLData";
			agent.CompanyValue = CompanyPrefix(ws);
			// The return value is ignored; the call only ensures GLData holds GLCompanies before
			// the agent runs.
			RetrieveCompaniesDataTable(ws);
			agent.CompanyDataTableName = "GLCompanies";
			agent.CompanyFederalID = CompanyFederalID(ws);
			agent.CompanyABN = CompanyABN(ws);
			agent.DivisionValue = DivisionPrefix(ws);
			RetrieveDivisionsDataTable(ws);
			agent.DivisionDataTableName = "GLDivisions";
			RetrieveBaseAccountsDataTable(ws);
			agent.BaseAccountDataTableName = "GLBaseAccounts";
			RetrieveDataTable(ws, "GLData", "GL_Entity_Commands:GetGLDefaultAccounts", "GLDefaultAccounts");
			agent.DefaultAccountsDataTableName = "GLDefaultAccounts";
			
			agent.Activate(ws);
			
			UpdateCompaniesDataTable(ws);
			UpdateDivisionsDataTable(ws);
			UpdateBaseAccountsDataTable(ws);
			PersistDataTable(ws, "GLData", "GL_Entity_Commands:UpdateDefaultAccounts", "GLDefaultAccounts");

			// When a full suspense account is recorded, the SUSPACC custom setting of this wizard
			// task has its Description used as a format string with the account as {0}, and the
			// node is written as a default override for the task.
			if (ws.Contains("FullSuspenseAccount"))
			{
				string sWizardTaskID = ws.GetValue("WizTaskID").ToString();
				ConfigurationService svc = new ConfigurationService();
				XmlNode nodeThisTask = svc.GetTaskConfiguration(sWizardTaskID);

				if (null != nodeThisTask)
				{
					// The leading // makes the XPath search the whole owning document, not only
					// below the task node.
					XmlNode xmlConfigNode = nodeThisTask.SelectSingleNode("//CustomSettings/SUSPACC");

					if (null != xmlConfigNode)
					{
						if (null != xmlConfigNode.Attributes["Description"])
						{
							xmlConfigNode.Attributes["Description"].Value = 
								string.Format(xmlConfigNode.Attributes["Description"].Value,
								ws.GetValue("FullSuspenseAccount").ToString());
						}

						DefaultOverridesXmlCreator overridesCreator = new DefaultOverridesXmlCreator();
						overridesCreator.WriteSingleNode(sWizardTaskID, xmlConfigNode);
					}
				}
			}
		}

	#endregion

	#region Helper methods

		/// <summary>
		/// Checks only the first row: returns true when that row's value converts to an empty
		/// string, and DBNull converts to empty, so null counts as blank. A null table, no rows, an
		/// empty column name or an unknown column all give false.
		/// </summary>
		public static bool DataTableColumnBlank(DataTable dt, string sColumn)
		{
			if (null == dt || dt.Rows.Count == 0 || sColumn.Length == 0 || (!dt.Columns.Contains(sColumn)))
			{
				return false;
			}

			return (dt.Rows[0][sColumn].ToString().Length == 0) ? true : false;
		}

		/// <summary>
		/// Either control may be null; each non-null one gets the same visibility.
		/// </summary>
		public static void HideShowControlAndLabel(Control label, Control ctrl, bool bShow)
		{
			if (null != label)
			{
				label.Visible = bShow;
			}

			if (null != ctrl)
			{
				ctrl.Visible = bShow;
			}
		}

		/// <summary>
		/// Each of the three section lengths is cached under its own WorkingSet key after the first
		/// service lookup; SetBaseLength overwrites the BaseLength entry.
		/// </summary>
		public static int CompanyLength(WorkingSet ws)
		{
			return FieldSectionLength(ws, 
				"CompanyLength",
				GLServiceConstants.AccountCustomFieldCode,
				GLServiceConstants.AccountCompanyCustomSectionCode);
		}

		public static int DivisionLength(WorkingSet ws)
		{
			return FieldSectionLength(ws, 
				"DivisionLength",
				GLServiceConstants.AccountCustomFieldCode,
				GLServiceConstants.AccountDivisionCustomSectionCode);
		}

		public static int BaseLength(WorkingSet ws)
		{
			return FieldSectionLength(ws, 
				"BaseLength",
				GLServiceConstants.AccountCustomFieldCode,
				GLServiceConstants.AccountBaseCustomSectionCode);
		}

		/// <summary>
		/// Writes the new base section length, then sets the section 0 row to company length + 1 +
		/// division length + 1 + base length; for example company 2, division 3 and base 5 give
		/// 2+1+3+1+5 = 12.
		/// </summary>
		public static void SetBaseLength(WorkingSet ws, int iLength)
		{
			if (null == ws)
			{
				return;
			}

			Sage.Business.CRE.FormattingService fs = new Sage.Business.CRE.FormattingService(Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(ws));

			if (null != fs)
			{
				DataTable dt = fs.GetSectionsForFieldCode(GLServiceConstants.AccountCustomFieldCode);

				if (null != dt)
				{
					DataRow[] arrSectionRows = dt.Select("SECTION=" + GLServiceConstants.AccountBaseCustomSectionCode.ToString());
					
					// Only a single matching row is changed; zero or several matches leave it
					// alone, yet the table is still saved below.
					if(null != arrSectionRows && 1 == arrSectionRows.Length)
					{
						arrSectionRows[0]["Length"] = iLength;
						arrSectionRows[0].EndEdit();
					}

					arrSectionRows = dt.Select("SECTION=0");

					if(null != arrSectionRows && 1 == arrSectionRows.Length)
					{
						// CompanyLength and DivisionLength may each call the service here if their
						// values are not yet cached.
						arrSectionRows[0]["Length"] = CompanyLength(ws) + 1 + DivisionLength(ws) + 1 + iLength;
						arrSectionRows[0].EndEdit();
					}

					fs.SaveSections(dt);
					// Caching after the save lets BaseLength return the new value without a
					// service call.
					ws.SetValue("BaseLength", iLength);
					fs.Refresh();
				}
			}
		}

		/// <summary>
		/// A cached WorkingSet value wins; otherwise the length is fetched through the proxy and
		/// cached under sFieldName. Returns 0 with no WorkingSet, no proxy or no output value, and
		/// a 0 result is not cached, so the lookup repeats next time. Values go through
		/// Convert.ToInt16, so a length outside Int16 range throws; service errors are not caught
		/// here.
		/// </summary>
		public static int FieldSectionLength(WorkingSet ws, string sFieldName, int iFieldCode, int iSectionCode)
		{
			int iFieldSectionLength = 0;

			if (null != ws && ws.Contains(sFieldName))
			{
				iFieldSectionLength = Convert.ToInt16(ws.GetValue(sFieldName));
			}
			else if (null != ws && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != svcProxy)
				{
					Hashtable htInputParameters = new Hashtable();
					htInputParameters[_sFieldCodeInput] = iFieldCode;
					htInputParameters[_sFieldCodeSectionInput] = iSectionCode;

					string[] sOutputParameters = null;

					sOutputParameters = new string[]{_sFieldCodeSectionLengthReturnVal}; 

					Hashtable htRetVal = svcProxy.ExecuteAndReturn(_sGetFieldCodeSectionLengthCommand, htInputParameters, sOutputParameters);

					if(htRetVal.ContainsKey(sOutputParameters[0]))
					{
						iFieldSectionLength = Convert.ToInt16(htRetVal[sOutputParameters[0]]);
						ws.SetValue(sFieldName, iFieldSectionLength);
					}
				}
			}

			return iFieldSectionLength;
		}

		/// <summary>
		/// A string of 9s as long as the company section: length 3 gives "999", and a length of 0
		/// gives an empty string.
		/// </summary>
		public static string CompanySuspense(WorkingSet ws)
		{
			return SuspenseBuilder(CompanyLength(ws));
		}

		/// <summary>
		/// Asks the data folder service whether a file named master with extension glm exists; only
		/// a boxed true counts. Nothing is cached, so every caller below triggers a service call.
		/// </summary>
		public static bool GLMExists(WorkingSet ws)
		{
			if (null != ws && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != svcProxy)
				{
					Hashtable hashParam = new Hashtable();
					hashParam.Add("@filename", "master");
					hashParam.Add("@extension", "glm");
					string[] sRet = {"FileExists"};

					Hashtable hashRetVal = svcProxy.ExecuteAndReturn(@"DataFolderConfigurationService:FileExists", hashParam, sRet);

					return hashRetVal[sRet[0]].Equals(true);
				}
			}

			return false;
		}

		public static bool PrefixAExists(WorkingSet ws)
		{
			return PrefixAExists(ws, 0);
		}

		/// <summary>
		/// True only when that file exists and the count returned for the company suspense string
		/// is strictly greater than iMaxCount; the one-argument overload passes 0, so any count of
		/// 1 or more qualifies, while count 1 with iMaxCount 1 gives false.
		/// </summary>
		public static bool PrefixAExists(WorkingSet ws, int iMaxCount)
		{
			bool bPrefixAExists = false;

			if (GLMExists(ws) && null != ws && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != svcProxy)
				{
					Hashtable htInputParameters = new Hashtable();
					htInputParameters[_sPrefixACountInputParameterName] = CompanySuspense(ws);

					Hashtable htRetVal = svcProxy.ExecuteAndReturn(_sPrefixACountRetrievalCommand, htInputParameters, new string[]{_sPrefixACountOutputParameterName});
					bPrefixAExists = (htRetVal.ContainsKey(_sPrefixACountOutputParameterName) && Convert.ToInt32(htRetVal[_sPrefixACountOutputParameterName]) > iMaxCount);
				}
			}

			return bPrefixAExists;
		}
		
		/// <summary>
		/// Uses the ExecuteAndReturn overload with no input parameters; true when the returned
		/// count is above zero.
		/// </summary>
		public static bool BaseAccountsExist(WorkingSet ws)
		{
			bool bBaseAccountsExist = false;

			if (GLMExists(ws) && null != ws && ws.Contains("ServiceProxy"))
			{
				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != svcProxy)
				{
					Hashtable htRetVal = svcProxy.ExecuteAndReturn(
						_sBaseAccountsCountRetrievalCommand, new string[]{_sBaseAccountsCountOutputParameterName});

					bBaseAccountsExist = 0 < Convert.ToInt32(htRetVal[_sBaseAccountsCountOutputParameterName]);
				}
			}

			return bBaseAccountsExist;
		}
		
		/// <summary>
		/// For each of three combo drop grid providers: when forced and present, the existing
		/// provider is requeried; when absent, one is created and stored. A forced call on a
		/// missing provider therefore creates it, and an unforced call on an existing one leaves it
		/// untouched. Nothing happens when the master glm file check fails.
		/// </summary>
		public static void InitializeDataProviders(WorkingSet ws, bool bForceRefresh)
		{
			if (null == ws || !GLMExists(ws))
			{
				return;
			}

			if (bForceRefresh && ws.Contains("GLBaseAccountComboDropGridDataProvider"))
			{
				IListDataProvider ldp = (IListDataProvider)ws.GetValue("GLBaseAccountComboDropGridDataProvider");

				if (null != ldp)
				{
					ldp.Requery();
				}
			}
			else if (!ws.Contains("GLBaseAccountComboDropGridDataProvider"))
			{
				ws.SetValue("GLBaseAccountComboDropGridDataProvider", DataProviders.BaseAccountsDataProvider);
			}

			if (bForceRefresh && ws.Contains("GLFullAccountComboDropGridDataProvider"))
			{
				IListDataProvider ldp = (IListDataProvider)ws.GetValue("GLFullAccountComboDropGridDataProvider");

				if (null != ldp)
				{
					ldp.Requery();
				}
			}
			else if (!ws.Contains("GLFullAccountComboDropGridDataProvider"))
			{
				ws.SetValue("GLFullAccountComboDropGridDataProvider", DataProviders.FullAccountDataProvider);
			}

			if (bForceRefresh && ws.Contains("GLFullPrefixComboDropGridDataProvider"))
			{
				IListDataProvider ldp = (IListDataProvider)ws.GetValue("GLFullPrefixComboDropGridDataProvider");

				if (null != ldp)
				{
					ldp.Requery();
				}
			}
			else if (!ws.Contains("GLFullPrefixComboDropGridDataProvider"))
			{
				// The prefix provider is built from the accounting connection, unlike the other
				// two, which come from DataProviders properties.
				ws.SetValue("GLFullPrefixComboDropGridDataProvider", DataProviders.FullPrefixDataProvider(Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(ws)));
			}
		}

	#endregion

	#region UsingIntercompany property

		/// <summary>
		/// The first value read from the settings store is cached in the WorkingSet, so later calls
		/// return the cached value instead of reading the store again.
		/// </summary>
		public static bool UsingIntercompany(WorkingSet ws)
		{
			// Get IC value from property or get it from the Config service settings in the WS
			bool bIC = false;

			if (null != ws)
			{
				if (ws.Contains("UsingIntercompany"))
				{
					bIC = (bool)ws.GetValue("UsingIntercompany");
				}
				else if (ws.Contains("ConfigurationService"))
				{
					ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");

					if (null != cs)
					{
						bIC = cs.DataFolderSettings.DataStore.GetBooleanValue(_sIntercompanyPath, _sIntercompanyKey);
						ws.SetValue("UsingIntercompany", bIC);
					}
				}
			}

			return bIC;
		}

		/// <summary>
		/// Updates the cache, then the settings store, then the HDME value through UpdateHDME. When
		/// intercompany is turned off it also runs the clearing agent on GLData.GLBaseAccounts and
		/// saves that DataSet.
		/// </summary>
		public static void SetUsingIntercompany(WorkingSet ws, bool bUsingIntercompany)
		{
			if (null != ws)
			{
				ws.SetValue("UsingIntercompany", bUsingIntercompany);

				if (ws.Contains("ConfigurationService"))
				{
					ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");

					if (null != cs)
					{
						cs.DataFolderSettings.DataStore.SetValue(_sIntercompanyPath, _sIntercompanyKey, bUsingIntercompany);
					}
				}

				UpdateHDME(ws, bUsingIntercompany);

				if (false == bUsingIntercompany)
				{
					// Clear the "used for intercompany purposes" check boxes for all BaseAccounts
					DataTable dt = RetrieveBaseAccountsDataTable(ws);

					if (null != dt)
					{
						ClearBaseAccountsICUsageAgent clearAgent = new ClearBaseAccountsICUsageAgent();
						clearAgent.DataSetName = "GLData";
						clearAgent.DataTableName = "GLBaseAccounts";
						clearAgent.Activate(ws);
						// Disposed right after Activate; the save below then sends whatever the
						// agent changed in the cached GLData DataSet.
						clearAgent.Dispose();

						UpdateBaseAccountsDataTable(ws);
					}
				}
			}
		}

	#endregion

	#region Prefix wizard selections

		/// <summary>
		/// Both prefix flags read false when the WorkingSet has no ConfigurationService.
		/// </summary>
		public static bool SingleCompany(WorkingSet ws)
		{
			return ConfigurationBoolean(ws, _sPrefixPath, _sSingleCompany);
		}

		/// <summary>
		/// Within this class only SetFinancialReportingNeeds writes the two flags, keeping them in
		/// step with the division section description it sets.
		/// </summary>
		private static void SetSingleCompany(WorkingSet ws, bool bSingleCompany)
		{
			SetConfigurationBoolean(ws, _sPrefixPath, _sSingleCompany, bSingleCompany);
		}

		public static bool SingleEntity(WorkingSet ws)
		{
			return ConfigurationBoolean(ws, _sPrefixPath, _sSingleEntity);
		}

		private static void SetSingleEntity(WorkingSet ws, bool bSingleEntity)
		{
			SetConfigurationBoolean(ws, _sPrefixPath, _sSingleEntity, bSingleEntity);
		}

		public static string FinancialReportingNeeds(WorkingSet ws)
		{
			return ConfigurationString(ws, _sReportingNeedsPath, _sReportingNeedsKey);
		}

		/// <summary>
		/// Choosing a single company turns intercompany off first, with its HDME and base account
		/// side effects, then stores the reporting choice and both flags and relabels the division
		/// section. The label becomes "profit ctr" only for multiple companies with a single
		/// entity, and "division" in every other combination.
		/// </summary>
		public static void SetFinancialReportingNeeds(WorkingSet ws, string sFRN, bool bSingleCompany, bool bSingleEntity)
		{
			if (bSingleCompany)
			{
				SetUsingIntercompany(ws, false);
			}

			SetConfigurationString(ws, _sReportingNeedsPath, _sReportingNeedsKey, sFRN);

			SetSingleCompany(ws, bSingleCompany);
			SetSingleEntity(ws, bSingleEntity);

			SetPrefixBDescription(ws, bSingleCompany, bSingleEntity);
		}

		/// <summary>
		/// Falls back to December 31 of the current year when nothing is stored; stored text is
		/// parsed with the current culture, matching the ToString used by SetFiscalYearEnd.
		/// </summary>
		public static DateTime FiscalYearEnd(WorkingSet ws)
		{
			string sFYE = ConfigurationString(ws, _sPrefixPath, _sFiscalYearEnd);
			if (null != sFYE && sFYE.Length > 0)
			{
				return Convert.ToDateTime(sFYE);
			}
			else
			{
				return new DateTime(DateTime.Now.Year, 12, 31);
			}
		}

		public static void SetFiscalYearEnd(WorkingSet ws, DateTime dt)
		{
			SetConfigurationString(ws, _sPrefixPath, _sFiscalYearEnd, dt.ToString());
		}

		/// <summary>
		/// Falls back to the current calendar month (1 to 12); stored text must parse as an Int16.
		/// </summary>
		public static Int16 CurrentMonth(WorkingSet ws)
		{
			string sCurrentMonth = ConfigurationString(ws, _sPrefixPath, _sCurrentMonth);
			if (null != sCurrentMonth && sCurrentMonth.Length > 0)
			{
				return Convert.ToInt16(sCurrentMonth);
			}
			else
			{
				return Convert.ToInt16(DateTime.Now.Month);
			}
		}

		public static void SetCurrentMonth(WorkingSet ws, Int16 sCurrentMonth)
		{
			SetConfigurationString(ws, _sPrefixPath, _sCurrentMonth, sCurrentMonth.ToString());
		}

		public static string CompanyPrefix(WorkingSet ws)
		{
			return ConfigurationString(ws, _sPrefixPath, _sCompanyKey);
		}

		public static void SetCompanyPrefix(WorkingSet ws, string sPrefix)
		{
			SetConfigurationString(ws, _sPrefixPath, _sCompanyKey, sPrefix);
		}

		/// <summary>
		/// Unlike the other getters, an empty stored value is replaced by
		/// InitialGLMRecordsAgent.SampleDivision; that sample is not written back to the store.
		/// </summary>
		public static string DivisionPrefix(WorkingSet ws)
		{
			string sDivision = ConfigurationString(ws, _sPrefixPath, _sDivisionKey);
			
			if (null == sDivision || sDivision.Length == 0)
			{
				sDivision = InitialGLMRecordsAgent.SampleDivision(ws);
			}

			return sDivision;
		}

		public static void SetDivisonPrefix(WorkingSet ws, string sPrefix)
		{
			SetConfigurationString(ws, _sPrefixPath, _sDivisionKey, sPrefix);
		}

		public static string CompanyFederalID(WorkingSet ws)
		{
			return ConfigurationString(ws, _sPrefixPath, _sCompanyFedID);
		}

		public static void SetCompanyFederalID(WorkingSet ws, string sFedID)
		{
			SetConfigurationString(ws, _sPrefixPath, _sCompanyFedID, sFedID);
		}

		public static string CompanyABN(WorkingSet ws)
		{
			return ConfigurationString(ws, _sPrefixPath, _sCompanyABN);
		}

		public static void SetCompanyABN(WorkingSet ws, string sABN)
		{
			SetConfigurationString(ws, _sPrefixPath, _sCompanyABN, sABN);
		}

		/// <summary>
		/// RetrieveDefaultAccounts compares this stored value with "ReadyMadeRadioButton".
		/// </summary>
		public static string BaseAccountSource(WorkingSet ws)
		{
			return ConfigurationString(ws, _sPrefixPath, _sBaseAccountSource);
		}

		public static void SetBaseAccountSource(WorkingSet ws, string sSource)
		{
			SetConfigurationString(ws, _sPrefixPath, _sBaseAccountSource, sSource);
		}

		public static string ReadyMadeSelectionKey(WorkingSet ws)
		{
			return ConfigurationString(ws, _sPrefixPath, _sReadyMadeSelectionKey);
		}

		public static void SetReadyMadeSelectionKey(WorkingSet ws, string sKey)
		{
			SetConfigurationString(ws, _sPrefixPath, _sReadyMadeSelectionKey, sKey);
		}

	#endregion

	#region Launch GL Services

		/// <summary>
		/// Runs GLServicesDelegate under a wait dialog, and after that call returns, forces all
		/// three list providers to requery so they reflect records written by the external process.
		/// </summary>
		public static void InvokeGLServices(WorkingSet ws)
		{
			WaitProgress.ShowDialog(new WorkerDelegate(GLServicesDelegate), 
				"Please wait while General Ledger records are updated.");

			InitializeDataProviders(ws, true);
		}

		/// <summary>
		/// Starts the resolved GL executable with the argument GLServices and blocks until it
		/// exits. When the accounting connection names a database folder, the current directory is
		/// switched to it for the launch, since the child process starts in the current directory.
		/// </summary>
		private static void GLServicesDelegate(object sender, WorkerEventArgs args)
		{
			// Determine the resolved Accounting Path
			string sAccountingEXEPath = @"tsPath://Accounting/GL.exe";
			string sOldCurrentDir = System.Environment.CurrentDirectory;

			AccountingConnectionInfo aci = (AccountingConnectionInfo)CurrentConnectionInfo.GetAccountingInfo();

			try
			{
				if(null != aci && aci.Database.Length > 0)
				{
					System.Environment.CurrentDirectory = aci.Database;
				}

				using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(PathRegistrar.ResolveUrl(sAccountingEXEPath), "GLServices"))
				{
					p.WaitForExit();
				}
			}
			finally
			{
				// Restored in finally so a failed launch does not leave the whole application in
				// the database folder.
				System.Environment.CurrentDirectory = sOldCurrentDir;
			}
		}

	#endregion

	#region Output

		/// <summary>
		/// This code is designed to output the names, delimited appropriately, from a StringCollection
		/// object where each element of the array is a name.
		/// </summary>
		/// <param name="strCollection"></param>
		/// <returns></returns>
		public static string StringCollectionOutput(StringCollection strCollection)
		{
			// Joins the names without a comma before "and": one gives "A", two give "A and B",
			// three give "A, B and C". A null or empty collection gives an empty string.
			StringBuilder sb = new StringBuilder();

			if (null != strCollection && strCollection.Count > 0)
			{
				for (int i = 0; i < strCollection.Count; i++)
				{
					if ((i > 0) && (i < strCollection.Count-1))
					{
						sb.Append(", ");
					}
					else if ((i > 0) && (i == strCollection.Count-1))
					{
						sb.Append(" and ");
					}

					sb.Append(strCollection[i]);
				}
			}

			return sb.ToString();
		}

	#endregion

	#region Configuration Misc Functions

		/// <summary>
		/// Loads the account field's division-level section and, only when exactly one row comes
		/// back, sets its Description and saves and refreshes through the formatting service. The
		/// non-short-circuit &amp; gives the same result as &amp;&amp; here because both operands
		/// are plain booleans.
		/// </summary>
		private static void SetPrefixBDescription(WorkingSet ws, bool bSingleCompany, bool bSingleEntity)
		{
			if (null == ws)
			{
				return;
			}

			Sage.Business.CRE.FormattingService fs = 
				new Sage.Business.CRE.FormattingService(Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(ws));

			if (null != fs)
			{
				DataTable dt = fs.GetSectionsForFieldCode(
					GLServiceConstants.AccountCustomFieldCode, 
					GLServiceConstants.DivisionLevel);

				if (null != dt && 1 == dt.Rows.Count)
				{
					DataRow drDivision = dt.Rows[0];
					drDivision["Description"] = 
						((!bSingleCompany)&(bSingleEntity)) ? "profit ctr" : "division";
					fs.SaveSections(dt);
					fs.Refresh();
				}
			}
		}

		/// <summary>
		/// Takes an integer length and builds a string suspense account.  Each character is a '9'.
		/// </summary>
		/// <param name="length"></param>
		/// <returns></returns>
		private static string SuspenseBuilder(int length)
		{
			StringBuilder suspenseBuilder = new StringBuilder();								

			for (int i = 0; i < length; i++)
			{
				suspenseBuilder.Append('9');
			}

			return suspenseBuilder.ToString();
		}

		/// <summary>
		/// Returns an empty string when no ConfigurationService is in the WorkingSet; otherwise the
		/// store's result is returned as is, which is why callers also test for null.
		/// </summary>
		private static string ConfigurationString(WorkingSet ws, string sPath, string sKey)
		{
			string sValue = "";

			if (null != ws && ws.Contains("ConfigurationService"))
			{
				ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");
				sValue = cs.DataFolderSettings.DataStore.GetValue(sPath, sKey);
			}

			return sValue;
		}

		private static void SetConfigurationString(WorkingSet ws, string sPath, string sKey, string sValue)
		{
			if (null != ws && ws.Contains("ConfigurationService"))
			{
				ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");
				cs.DataFolderSettings.DataStore.SetValue(sPath, sKey, sValue);
			}
		}

		/// <summary>
		/// A missing ConfigurationService yields false, the same as an unset value would if the
		/// store returns false.
		/// </summary>
		private static bool ConfigurationBoolean(WorkingSet ws, string sPath, string sKey)
		{
			bool bValue = false;

			if (null != ws && ws.Contains("ConfigurationService"))
			{
				ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");
				bValue = cs.DataFolderSettings.DataStore.GetBooleanValue(sPath, sKey);
			}

			return bValue;
		}

		private static void SetConfigurationBoolean(WorkingSet ws, string sPath, string sKey, bool bValue)
		{
			if (null != ws && ws.Contains("ConfigurationService"))
			{
				ConfigurationService cs = (ConfigurationService)ws.GetValue("ConfigurationService");
				cs.DataFolderSettings.DataStore.SetValue(sPath, sKey, bValue);
			}
		}

		/// <summary>
		/// Asks the data folder service whether the interface from PR to GL is active. Only when
		/// the answer converts to 1 is the HDME column of the first PRGLAccounts row set to the
		/// intercompany flag and the PRData DataSet saved.
		/// </summary>
		private static void UpdateHDME(WorkingSet ws, bool bUsingIntercompany)
		{
			if (null != ws && ws.Contains("ServiceProxy"))
			{
				Hashtable hashParam = new Hashtable();
				hashParam.Add("@sourceApp", "PR");
				hashParam.Add("@destApp", "GL");
				string[] sRet = {"InterfaceActive"};

				ServiceProxy svcProxy = (ServiceProxy)ws.GetValue("ServiceProxy");

				if (null != svcProxy)
				{
					Hashtable hashRetVal = svcProxy.ExecuteAndReturn(@"DataFolderConfigurationService:InterfaceActive", hashParam, sRet);

					if (1 == Convert.ToInt16(hashRetVal[sRet[0]]))
					{
						// Going through RetrieveDataTable reuses a cached PRData DataSet when it
						// already holds PRGLAccounts.
						DataTable dt = RetrieveDataTable(ws, "PRData", "PR_Entity_Commands:GetPRGLAccounts", "PRGLAccounts");

						if (null != dt)
						{
							dt.Rows[0]["HDME"] = bUsingIntercompany;
							PersistDataTable(ws, "PRData", "PR_Entity_Commands:UpdatePRGLAccounts", "PRGLAccounts");
						}
					}
				}
			}
		}

	#endregion

	}
}
