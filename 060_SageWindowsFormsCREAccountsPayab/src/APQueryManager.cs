/*
 * Reads Accounts Payable data through the inherited PervasiveData and Formatter to build the
 * vendor lists for the 1099 and T5018 forms. GetReportableVendors and GetT5018ReportableVendors
 * each load the vendor table and keep the vendors flagged for the chosen form. For each kept
 * vendor they work out an amount and copy the row into a clone of the vendor table that has an
 * extra Amount column. The T5018 path loads distribution payments, checks, EFT and credit card
 * payments once and joins them in memory with DataTable.Select filters. Quoted vendor keys in
 * those filters go through FixApostropheInStringKey. IsGLInterfaceOn and GetT5018FiscalEntityTable
 * cache their results in instance fields, so one instance reuses them across calls. The
 * single-query readers return an empty table when the read throws, while the two vendor-list
 * builders rethrow.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	#region Using directives
	using System;
	using System.Linq;
	using System.Data;
	using Sage.MINOVIO.AatrixQueryManager;
	using Sage.Data.CRE.AccountsPayable;
	using Sage.MINOVIO.AatrixIntegration;
	using Sage.AOF;
	#endregion

	/// <summary>
	/// Class implementing query manager specifically for Accounts Payable
	/// </summary>
	internal class APQueryManager : AatrixDataRetriever
	{
		/// <summary>
		/// Constructs an instance of APQueryManager
		/// </summary>
		public APQueryManager()
		{
		}
		
		/// <summary>
		/// Call this once _before_ using all other public methods.
		/// </summary>
		/// <returns></returns>
		public bool IsGLInterfaceOn()
		{
			// The first call asks the AP-to-GL interface services and stores the answer; every
			// later call on the same instance returns the stored flag without querying again.
			if (!_glInterfaceDetermined)
			{
				// Get the down-level business object to determine if the GL/AP link is turned on
				Sage.Business.CRE.AppInterfaceServices ai = new Sage.Business.CRE.AppInterfaceServices();
				Sage.Business.CRE.IAppInterface ainf = null;
				// Only the boolean result is kept; the interface object handed back through ainf
				// is not read.
				_glInterfaceOn = ai.GetActiveInterfaceInfo("AP", "GL", out ainf);
				_glInterfaceDetermined = true;
			}
			return _glInterfaceOn;
		}

		/// <summary>
		///  Call this once to pass in the form1099Type and retrieve the vendors list. 
		/// </summary>
		/// <param name="form1099Type"></param>
		/// <param name="fiscalEntity"></param>
		/// <param name="minimumAmount"></param>
		/// <param name="thisYear"></param>
		/// <returns></returns>
		public System.Data.DataTable GetReportableVendors(
			Form1099Type form1099Type, string fiscalEntity, double minimumAmount, bool thisYear, DataTable masterPrefixTotalTable)
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				System.Data.DataTable vendor1099Table = base.PervasiveData.GetDataTable(cp.Command("spVendors1099Only"));
				// Clone copies the columns but no rows, so the result has the vendor schema plus
				// Amount and starts empty; rows enter it only through ImportRow below.
				System.Data.DataTable vendor1099TableExtended = vendor1099Table.Clone();
				vendor1099TableExtended.Columns.Add("Amount", typeof(double));
				vendor1099TableExtended.Clear();

				// A vendor is kept only when all of these hold: it passes the type and VFM1099
				// tests, its V1099 form matches form1099Type through CompareTo (either T5018 type
				// accepts every flagged vendor), and its amount reaches minimumAmount.
				foreach (DataRow r in vendor1099Table.Rows)
				{
					// Skip pre-AATRIX vendor types, 'Employee' types
					if ((r.Field<short>("VTYPE") != 4) && (r.Field<bool>("VFM1099")))
					{
						// Is this a 1099?
						if ((CompareTo(form1099Type,(Form1099TypeFromAPM)r.Field<short>("V1099"))) || form1099Type == Form1099Type.CANADA_T5018_RECIPIENT || form1099Type == Form1099Type.CANADA_T5018_SUMMARY)  // This is a 1099
						{
							double amt = -1d;
							// Without a fiscal entity the amount comes straight from the vendor
							// row, VTY1099 when thisYear is true and VLY1099 otherwise;
							// masterPrefixTotalTable is not read in this branch.
							if (System.String.IsNullOrEmpty(fiscalEntity))
							{
								string yearToDateAmt = "VTY1099";
								if (!thisYear)
								{
									yearToDateAmt = "VLY1099";
								}
								amt = r.Field<double>(yearToDateAmt);
							}
							else
							{
								// With a fiscal entity the amount is the sum of FYTDAMT, or FLYAMT
								// for last year, over every masterPrefixTotalTable row whose
								// FVENDOR equals this vendor, so that table must be supplied in
								// this case.
								string yearToDateAmt = "FYTDAMT";
								if (!thisYear)
								{
									yearToDateAmt = "FLYAMT";
								}
								string vendor = r.Field<string>("VENDOR");
								// The vendor code sits inside single quotes in the filter, so its
								// apostrophes are doubled first: a vendor O'Neil gives FVENDOR =
								// 'O''Neil'.
								string keyFilter = @"FVENDOR = '" + FixApostropheInStringKey(vendor) + "'";
								DataRow[] dr = masterPrefixTotalTable.Select(keyFilter);
								if (dr != null)
								{
									// A vendor with no matching total rows ends with an amount of
									// 0.
									amt = 0d;
									foreach (DataRow rr in dr)
									{
										amt += rr.Field<double>(yearToDateAmt);
									}
								}
							}
							// The threshold is inclusive: with minimumAmount 600 an amount of 600
							// is kept and 599.99 is dropped; a minimum of 0 or less also keeps
							// vendors whose amount is 0.
							if (amt >= minimumAmount)
							{
								vendor1099TableExtended.ImportRow(r);
								// ImportRow appends, so the last row is the one just copied and
								// receives the computed amount.
								vendor1099TableExtended.Rows[vendor1099TableExtended.Rows.Count - 1].SetField<double>("Amount", amt);

							}
						}
					}
				}

				return vendor1099TableExtended;
			}
			catch (System.Exception)
			{
				// A failed read reaches the caller, not a list that looks as if no vendor were reportable.
				throw;
			}
		}

		/// <summary>
		///  Call this once to retrieve the T5018 vendors list. 
		/// </summary>
		/// <param name="fiscalEntity"></param>
		/// <param name="minimumAmount"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		public System.Data.DataTable GetT5018ReportableVendors(string fiscalEntity, double minimumAmount,
			DateTime startDate, DateTime endDate)
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				System.Data.DataTable vendor1099Table = base.PervasiveData.GetDataTable(cp.Command("spVendors1099Only"));
				System.Data.DataTable vendor1099TableExtended = vendor1099Table.Clone();
				vendor1099TableExtended.Columns.Add("Amount", typeof(double));
				vendor1099TableExtended.Clear();

				// The four tables are read once per call and then searched in memory for every
				// vendor and payment.
				System.Data.DataTable vendorDistributionPaymentTotalTable = this.GetVendorDistributionPaymentTotals();
				System.Data.DataTable cheksTable = this.GetChecks();
				System.Data.DataTable eftPaymentsTable = this.GetEftPayments();
				System.Data.DataTable ccPaymentsTable = this.GetCreditCardPayments();

				// Vendors qualify here by VCANFMT instead of VFM1099, and no form type is
				// compared.
				foreach (DataRow r in vendor1099Table.Rows)
				{
					// Skip pre-AATRIX vendor types, 'Employee' types
					if ((r.Field<short>("VTYPE") != 4) && (r.Field<bool>("VCANFMT")))
					{
						// The total adds PDAMTPD minus PDDSCT for each of this vendor's
						// distribution rows that pass two tests: the payment date is in range and,
						// when a fiscal entity is given, the payment belongs to it. For example,
						// 1000 paid with a 20 discount adds 980.
						double vendorPaymentTotal = 0d;
						string vendor = r.Field<string>("VENDOR");
						string keyFilter = "PDVND = '" + FixApostropheInStringKey(vendor) + "'";
						DataRow[] vendorPaymentsFilteredRows = vendorDistributionPaymentTotalTable.Select(keyFilter, "PDVND");
						foreach (DataRow rr in vendorPaymentsFilteredRows)
						{
							// PDPTYPE picks the table that holds the payment date: 2 is looked up
							// in checks by CPMTID, 3 in EFT payments by EPPMTID and 4 in credit
							// card payments by CPPMTID. A row with any other type adds nothing.
							double pmtId = rr.Field<double>("PDPMTID");
							Int16 pType = rr.Field<Int16>("PDPTYPE");
							if (pType == 2)	// Check
							{
								keyFilter = "CPMTID = " + pmtId;
								DataRow[] filteredChecks = cheksTable.Select(keyFilter);
								// Only the first matching check supplies the date; a distribution
								// whose payment id has no check row adds nothing.
								if (filteredChecks.Count() > 0)
								{
									System.DateTime checkDate = filteredChecks[0].Field<DateTime>("CDATE");
									// Both ends are inclusive and only date parts are compared, so
									// a check dated on endDate at any time of day counts.
									if (((checkDate.Date >= startDate.Date) && (checkDate.Date <= endDate.Date)))
									{
										// check is within range
										bool glFiscalEntityOk = System.String.IsNullOrEmpty(fiscalEntity);
										if (!glFiscalEntityOk)
										{
											string pmtGlCash = rr.Field<string>("PDGLCSH");
											// The fiscal entity must be a leading substring of the
											// cash GL account: with fiscalEntity "01" an account
											// "01-1000" matches, while a null account or one
											// shorter than the entity never matches.
											string glFE = (pmtGlCash != null && pmtGlCash.Length >= fiscalEntity.Length) ? pmtGlCash.Substring(0, fiscalEntity.Length) : null;
											if (glFE == fiscalEntity)
											{
												glFiscalEntityOk = true;
											}
										}
										if (glFiscalEntityOk)
										{
											// hey, we got one!
											double pdamtpd = rr.Field<double>("PDAMTPD");
											double pddsct = rr.Field<double>("PDDSCT");
											vendorPaymentTotal += pdamtpd - pddsct;
										}
									}
								}
							}
							else if (pType == 3)	// EFT
							{
								keyFilter = "EPPMTID = " + pmtId;
								DataRow[] filteredEfts= eftPaymentsTable.Select(keyFilter);
								// EFT payments follow the same date and fiscal entity rules as
								// checks, using EPDATE.
								if (filteredEfts.Count() > 0)
								{
									System.DateTime epDate = filteredEfts[0].Field<DateTime>("EPDATE");
									if (((epDate.Date >= startDate.Date) && (epDate.Date <= endDate.Date)))
									{
										// check is within range
										bool glFiscalEntityOk = System.String.IsNullOrEmpty(fiscalEntity);
										if (!glFiscalEntityOk)
										{
											string pmtGlCash = rr.Field<string>("PDGLCSH");
											string glFE = (pmtGlCash != null && pmtGlCash.Length >= fiscalEntity.Length) ? pmtGlCash.Substring(0, fiscalEntity.Length) : null;
											if (glFE == fiscalEntity)
											{
												glFiscalEntityOk = true;
											}
										}
										if (glFiscalEntityOk)
										{
											// hey, we got one!
											double pdamtpd = rr.Field<double>("PDAMTPD");
											double pddsct = rr.Field<double>("PDDSCT");
											vendorPaymentTotal += pdamtpd - pddsct;
										}
									}
								}
							}
							// Credit card payments are tied to the fiscal entity through PDCCPA
							// instead of the cash GL account PDGLCSH.
							if (pType == 4)	// credit card
							{
								keyFilter = "CPPMTID = " + pmtId;
								DataRow[] filteredcc = ccPaymentsTable.Select(keyFilter);
								if (filteredcc.Count() > 0)
								{
									System.DateTime ccDate = filteredcc[0].Field<DateTime>("CPDATE");
									if (((ccDate.Date >= startDate.Date) && (ccDate.Date <= endDate.Date)))
									{
										// check is within range
										bool ccAccountCodeOk = System.String.IsNullOrEmpty(fiscalEntity);
										if (!ccAccountCodeOk)
										{
											string ccAccount = rr.Field<string>("PDCCPA");
											string glFE = (ccAccount != null && ccAccount.Length >= fiscalEntity.Length) ? ccAccount.Substring(0, fiscalEntity.Length) : null;
											if (glFE == fiscalEntity)
											{
												ccAccountCodeOk = true;
											}
										}
										if (ccAccountCodeOk)
										{
											// hey, we got one!
											double pdamtpd = rr.Field<double>("PDAMTPD");
											double pddsct = rr.Field<double>("PDDSCT");
											vendorPaymentTotal += pdamtpd - pddsct;
										}
									}
								}
							}
						}
						// A flagged vendor with no qualifying payments has a total of 0 and is
						// kept only if minimumAmount is 0 or less.
						if (vendorPaymentTotal >= minimumAmount)
						{
							vendor1099TableExtended.ImportRow(r);
							vendor1099TableExtended.Rows[vendor1099TableExtended.Rows.Count - 1].SetField<double>("Amount", vendorPaymentTotal);
						}
					}
				}

				return vendor1099TableExtended;
			}
			catch (System.Exception)
			{
				// A failed read reaches the caller, not a list that looks as if no vendor were reportable.
				throw;
			}
		}

		/// <summary>
		/// Returns the AP controls table.
		/// </summary>
		/// <returns></returns>
		public System.Data.DataTable APMControls()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				DataTable apmControlsTable = base.PervasiveData.GetDataTable(cp.Command("spGetAllAPControls"));
				return apmControlsTable;
			}
			catch (System.Exception)
			{
				// Any exception yields an empty table, so a caller sees the same result for a
				// failed read as for a query that found no rows; the readers below behave the same
				// way.
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// returns the unique valid prefix table
		/// </summary>
		/// <returns></returns>
		public System.Data.DataTable GetAPMUniqueValidPrefixTable()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				DataTable apmUniqueValidPrefixTable = base.PervasiveData.GetDataTable(cp.Command("spGetUniqueValidPrefix"));
				return apmUniqueValidPrefixTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// Returns a datatable containing a fiscal entity and its maximum prefix level.
		/// </summary>
		/// <returns></returns>
		public DataTable GetT5018FiscalEntityTable()
		{
			// When the fiscal entity is held at data folder level, an empty table is returned on
			// every call and the cache is not touched.
			if (base.IsFiscalEntityAtDataFolder())
			{
				return new DataTable();
			}
			// A table built by an earlier call on this instance is returned as is, so the progress
			// dialog appears only during the first successful build.
			if (m_FiscalEntityTable != null)
			{
				return m_FiscalEntityTable;
			}
			try
			{
				// The section count selects the prefix table and its column: 1 uses PAPRFX, 2
				// PBPRFX and 3 PCPRFX. Any other count leaves allAccountsTable null, so every loop
				// is skipped and an empty two-column table is cached.
				int sections = GetNumberPrefixSections();
				DataTable allAccountsTable = null;

				if (sections == 1)
				{
					allAccountsTable = GetFullPrefixATable();
				}
				else if (sections == 2)
				{
					allAccountsTable = GetFullPrefixBTable();
				}
				else if (sections == 3)
				{
					allAccountsTable = GetFullPrefixCTable();
				}

				m_FiscalEntityTable = new DataTable();
				DataColumn c1 = new DataColumn("FPREFIX");
 
				m_FiscalEntityTable.Columns.Add(c1);

				DataColumn c2 = new DataColumn("FLEVEL");
				c2.DataType = System.Type.GetType("System.Int16");
				m_FiscalEntityTable.Columns.Add(c2);

				// FPREFIX is the primary key, which lets Rows.Find reject an entity already added;
				// the first level seen for an entity is the one kept.
				DataColumn[] keyColumnArray = new DataColumn[1];
				keyColumnArray[0] = m_FiscalEntityTable.Columns["FPREFIX"];
				m_FiscalEntityTable.PrimaryKey = keyColumnArray;
				string prefix = "";
				// The dialog's total is the number of prefix rows, and it is shown before the
				// loop; DoEvents lets it paint and take a cancel request while this method keeps
				// the thread busy.
				m_pi = new ProgressIndicator("Form T5018 (CAN) building...", "Building GL Prefix:");
				m_pi.TotalRecordCount = allAccountsTable != null ? allAccountsTable.Rows.Count : 0;
				int count = 0;
				m_pi.RefreshProgress(count, string.Empty);
				m_pi.Show();
				System.Windows.Forms.Application.DoEvents();

				if (sections == 1)
				{
					foreach (DataRow r in allAccountsTable.Rows)
					{
						prefix = r.Field<string>("PAPRFX");
						string fiscalEntity = "";
						int level = -99;
						GetFiscalEntityFromPrefix(prefix, out fiscalEntity, out level);
						// A prefix is recorded only when it yields a non-empty fiscal entity with
						// a level above 1.
						if ((fiscalEntity != "") && (level > 1))
						{
							if (m_FiscalEntityTable.Rows.Find(fiscalEntity) == null)
							{
								// New fiscal entity account, save it
								m_FiscalEntityTable.Rows.Add(new object[] { fiscalEntity, level });
							}
						}
						// Events are pumped after every row so the dialog can set CancelReport; a
						// cancel closes the dialog and throws, and the catch below handles it.
						System.Windows.Forms.Application.DoEvents();
						if (m_pi.CancelReport)
						{
							m_pi.Close();
							throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException("Form T5018 (CAN) was cancelled.");
						}
						m_pi.RefreshProgress(++count, prefix);
					}
				}
				else if (sections == 2)
				{
					foreach (DataRow r in allAccountsTable.Rows)
					{
						prefix = r.Field<string>("PBPRFX");
						string fiscalEntity = "";
						int level = -99;
						GetFiscalEntityFromPrefix(prefix, out fiscalEntity, out level);
						if ((fiscalEntity != "") && (level > 1))
						{
							if (m_FiscalEntityTable.Rows.Find(fiscalEntity) == null)
							{
								// New fiscal entity account, save it
								m_FiscalEntityTable.Rows.Add(new object[] { fiscalEntity, level });
							}
						}
						System.Windows.Forms.Application.DoEvents();
						if (m_pi.CancelReport)
						{
							m_pi.Close();
							throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException("Form T5018 (CAN) was cancelled.");
						}
						m_pi.RefreshProgress(++count, prefix);
					}
				}
				else if (sections == 3)
				{
					foreach (DataRow r in allAccountsTable.Rows)
					{
						prefix = r.Field<string>("PCPRFX");
						string fiscalEntity = "";
						int level = -99;
						GetFiscalEntityFromPrefix(prefix, out fiscalEntity, out level);
						if ((fiscalEntity != "") && (level > 1))
						{
							if (m_FiscalEntityTable.Rows.Find(fiscalEntity) == null)
							{
								// New fiscal entity account, save it
								m_FiscalEntityTable.Rows.Add(new object[] { fiscalEntity, level });
							}
						}
						System.Windows.Forms.Application.DoEvents();
						if (m_pi.CancelReport)
						{
							m_pi.Close();
							throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException("Form T5018 (CAN) was cancelled.");
						}
						m_pi.RefreshProgress(++count, prefix);
					}
				}
			   
				if (m_pi != null)
				{
					m_pi.Close();
				}
				return m_FiscalEntityTable;
			}
			catch (System.Exception)
			{
				// Every exception here, a failed read as well as a cancel, clears the cache so the
				// next call rebuilds, closes the dialog and reaches the caller as the same
				// cancellation error.
				m_FiscalEntityTable = null;
				if (m_pi != null)
				{
					m_pi.Close();
				}
				throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException("Form T5018 (CAN) was cancelled.");
			}
		}



		/// <summary>
		/// Gets the total of the vendors 1099 transactions.  If the prefix is "", then the 1099 total applies to all fiscal entities.
		/// </summary>
		/// <param name="prefix"></param>
		/// <returns></returns>
		public DataTable GetVendorTotalByPrefix(string prefix)
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// An empty prefix is sent unchanged, which the doc comment gives as the
				// all-fiscal-entities case; any other prefix passes through Formatter.UnformatText
				// for the GLM_MASTER_ACCOUNT AACCT field before it becomes @Prefix.
				if (prefix == "")
				{
					ws.AddValue("@Prefix", "");
				}
				else
				{
					ws.AddValue("@Prefix", base.Formatter.UnformatText("GLM_MASTER_ACCOUNT", "AACCT", prefix));
				}
				// The [!String:@Prefix] marker in the command text is filled from the WorkingSet
				// value of the same name.
				DataTable vendor1099TotlTable = base.PervasiveData.GetDataTable(cp.Command("spGetVendorTotalByPrefix [!String:@Prefix]"), ws);
				return vendor1099TotlTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

        /// <summary>
		/// Gets the total of the vendors 1099 transactions.  If the prefix is "", then the 1099 total applies to all fiscal entities.
		/// </summary>
		/// <param name="prefix"></param>
		/// <returns></returns>
		public DataTable GetVendorTotalByPrefixA(string prefix)
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// Prefix handling is the same as in GetVendorTotalByPrefix; only the stored
				// procedure differs.
				if (prefix == "")
				{
					ws.AddValue("@Prefix", "");
				}
				else
				{
					ws.AddValue("@Prefix", base.Formatter.UnformatText("GLM_MASTER_ACCOUNT", "AACCT", prefix));
				}
				DataTable vendor1099TotlTable = base.PervasiveData.GetDataTable(cp.Command("spGetVendorTotalByPrefixA [!String:@Prefix]"), ws);
				return vendor1099TotlTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

        /// <summary>
		/// Gets the total of the vendors 1099 transactions.  If the prefix is "", then the 1099 total applies to all fiscal entities.
		/// </summary>
		/// <param name="prefix"></param>
		/// <returns></returns>
		public DataTable GetVendorTotalByPrefixAB(string prefix)
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
                if (prefix == "")
                {
                    ws.AddValue("@Prefix", "");
                }
                else
                {
                    // Unlike the two methods above, the prefix is passed as given, without
                    // UnformatText, so the caller supplies it already in the form the procedure
                    // expects.
                    ws.AddValue("@Prefix", (prefix));
                }
				DataTable vendor1099TotlTable = base.PervasiveData.GetDataTable(cp.Command("spGetVendorTotalByPrefixAB [!String:@Prefix]"), ws);
				return vendor1099TotlTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// Gets a table containing payment totals for each vendor/distribution
		/// </summary>
		/// <returns></returns>
		public DataTable GetVendorDistributionPaymentTotals()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// GetT5018ReportableVendors reads PDVND, PDPMTID, PDPTYPE, PDGLCSH, PDCCPA,
				// PDAMTPD and PDDSCT from these rows.
				DataTable vendorDistributionPaymentTotalTable = base.PervasiveData.GetDataTable(cp.Command("spGetVendorDistributionPayment"));
				return vendorDistributionPaymentTotalTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// Gets a table containing ap checks.
		/// </summary>
		/// <returns></returns>
		public DataTable GetChecks()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// GetT5018ReportableVendors looks rows up by CPMTID and takes their CDATE.
				DataTable checksTable = base.PervasiveData.GetDataTable(cp.Command("spGetChecks"));
				return checksTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// Gets a table containing ap eFT payments.
		/// </summary>
		/// <returns></returns>
		public DataTable GetEftPayments()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// GetT5018ReportableVendors looks rows up by EPPMTID and takes their EPDATE.
				DataTable eftPaymentsTable = base.PervasiveData.GetDataTable(cp.Command("spGetEftPayments"));
				return eftPaymentsTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

        /// <summary>
		/// Gets a table containing ap credit card payments
		/// </summary>
		/// <returns></returns>
		public DataTable GetCreditCardPayments()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				WorkingSet ws = new WorkingSet();
				// GetT5018ReportableVendors looks rows up by CPPMTID and takes their CPDATE.
				DataTable creditCardPaymentsTable = base.PervasiveData.GetDataTable(cp.Command("spGetAllCreditCardPayments"));
				return creditCardPaymentsTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

		/// <summary>
		/// Return data table containing GL GLIC data
		/// </summary>
		/// <returns></returns>
		public DataTable GetCompanyInformation()
		{
			try
			{
				CommandProvider cp = new CommandProvider();
				DataTable companyInfoTable = base.PervasiveData.GetDataTable(cp.Command("spGetCompanyInformation"));
				return companyInfoTable;
			}
			catch (System.Exception)
			{
				return new System.Data.DataTable();
			}
		}

        /// <summary>
        /// Fix up any apostrophes in string key so that the filter does not choke
        /// </summary>
        /// <param name="stringKey"></param>
        /// <returns></returns>
        private string FixApostropheInStringKey(string stringKey)
        {
            // Each apostrophe is doubled, the escape a Select filter expects inside a quoted
            // string. After each insertion the search resumes two characters on, past the pair, so
            // the added quote is not found again. For "O'Neil", pos is 1, the key becomes
            // "O''Neil", and the search from 3 finds nothing. A key without apostrophes comes back
            // unchanged.
            string originalKey = stringKey;
            int pos = originalKey.IndexOf(@"'", 0);
            while (pos >= 0)
            {
                stringKey = originalKey.Substring(0, pos);
                stringKey += "'";
                stringKey += originalKey.Substring(pos);
                originalKey = stringKey;
                pos = originalKey.IndexOf(@"'", pos + 2);
            }
            return stringKey;
        }

		/// <summary>
		/// helper method to determine which 1099 is being processed, using our own APM1099 field
		/// </summary>
		/// <returns></returns>
		private bool CompareTo(Form1099Type formType, Form1099TypeFromAPM formTypeFromAPM)
		{
			// Each Form1099Type pairs with one APM value: NEC with MISC_NE_COMP, MISC with
			// MISC_RENT, and INTEREST, DIVIDEND and UNDEFINED with their namesakes. Every other
			// combination returns false, including MISC against any other APM value.
			if (formType == Form1099Type.NEC)
			{
				return (formTypeFromAPM == Form1099TypeFromAPM.MISC_NE_COMP);
			}
			else
			{
				if (formType == Form1099Type.MISC)
				{
					return (formTypeFromAPM == Form1099TypeFromAPM.MISC_RENT);
				}
				else
				{
				   if ((formType == Form1099Type.INTEREST) && (formTypeFromAPM == Form1099TypeFromAPM.INTEREST))
				   {
					return true;
				   }
				   else
				   {
						if ((formType == Form1099Type.DIVIDEND) && (formTypeFromAPM == Form1099TypeFromAPM.DIVIDEND))
						{
							return true;
						}
						else
						{
							if ((formType == Form1099Type.UNDEFINED) && (formTypeFromAPM == Form1099TypeFromAPM.UNDEFINED))
							{
								return true;
							}
							else
							{
								return false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// _glInterfaceDetermined marks that _glInterfaceOn holds a real answer; only
		/// IsGLInterfaceOn sets either one.
		/// </summary>
		private bool _glInterfaceOn = false;
		private bool _glInterfaceDetermined = false;
		/// <summary>
		/// m_FiscalEntityTable caches the result of GetT5018FiscalEntityTable and is reset to null
		/// when a build fails.
		/// </summary>
		private System.Data.DataTable m_FiscalEntityTable = null;
		private ProgressIndicator m_pi = null;
	}
}
