/*
 * Prepares a distribution data table by attaching the pretax and row-deletion agents and adding
 * derived string columns. For each row it fills a prefix and formatted base forms of the AP and
 * expense GL accounts. It chooses sectioned or whole-account formatting by whether the account
 * custom field section has a length. It then builds a lease-with-revision text. Any failure is
 * written to the event log with the table name and rethrown, so the caller still gets the
 * exception.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Diagnostics;

using Sage.Business.CRE;
using Sage.Business.CRE.Entities;

using Sage.Data.CRE;


namespace Sage.Business.CRE.AccountsPayable
{
	public class GetRules_Dist : IEntityRulesAgent
	{
		private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

		public GetRules_Dist()
		{
		}

		/// <summary>
		/// Must run only once per table: Columns.Add throws DuplicateNameException when a column
		/// already exists, and the catch logs and rethrows it.
		/// </summary>
		public void Activate(WorkingSet workingset, DataTable table)
		{
			try
			{
				APPretaxAgent moSWAgent = new APPretaxAgent();
				moSWAgent.Activate(workingset, table);

				// Add our column to make the fetching of account info easier
				FormattingService moFormattingService = new FormattingService();
				// All three columns exist before the loop, and each existing row gets a value on
				// either branch, so none is left DBNull.
				table.Columns.Add(Entities.PayableInvoices.DistributionTable.Fields.GLAPAccountBase, typeof(string));
				table.Columns.Add(Entities.PayableInvoices.DistributionTable.Fields.GLExpenseAccountBase, typeof(string));
				table.Columns.Add(Entities.PayableInvoices.DistributionTable.Fields.GLPrefix, typeof(string));

				foreach (DataRow drRow in table.Rows)
				{
					string strGLAccount = Convert.ToString(drRow[Entities.PayableInvoices.DistributionTable.Fields.GLAPAccount]);
					string strGLExpAccount = Convert.ToString(drRow[Entities.PayableInvoices.DistributionTable.Fields.GLExpenseAccount]);

					//GL distribution account fiels are parity-check protected with parity value appended (3 digits, e.g., 010010000-001)
					//if no account customization, we need to remove this.  
					//if there is account customization, we do not want to do anything since we could be messing up the account
					int len = moFormattingService.GetSectionLength(Sage.ELNETIA.GeneralLedger.Public.GLServiceConstants.AccountCustomFieldCode,
							Entities.GeneralLedger.AccountTable.AccountConstants.FullPrefix);

					// len does not depend on the row, so every row takes the same branch. On the
					// sectioned path the prefix comes from the expense account's FullPrefix
					// section, and each base comes from its own account's BaseSuffix section.
					// Otherwise both accounts are formatted whole and the prefix is left empty.
					if (len > 0)
					{
						//custom account -- no parity check value, includes custom field values
						string strGLAccountCustomized = moFormattingService.GetSection(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, Entities.GeneralLedger.AccountTable.AccountConstants.FullPrefix,
							strGLExpAccount);
						string strGLAccountBase = moFormattingService.GetSection(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, Entities.GeneralLedger.AccountTable.AccountConstants.BaseSuffix,
							strGLAccount);
						string strGLExpAccountBase = moFormattingService.GetSection(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, Entities.GeneralLedger.AccountTable.AccountConstants.BaseSuffix,
							strGLExpAccount);
                        // Starts empty so that a DataException from FormatText leaves this row
                        // with a blank prefix instead of failing the whole activation. Other
                        // exception types still reach the outer catch.
                        string strGLAccountPrefix = "";
                        try
                        {
                            //Need prefix value returned for most odd situations. Possibility of strGLAccountCustomized token mismatch exception was not resolved. 
                            strGLAccountPrefix = moFormattingService.FormatText(Entities.GeneralLedger.AccountTable.RawTableName,
                                Entities.GeneralLedger.AccountTable.Fields.Account, strGLAccountCustomized,
                                Entities.GeneralLedger.AccountTable.AccountConstants.FullPrefix);
                        }
                        catch (DataException)
                        {
                            //if a data exception is generated, better to indicate as an unspecified account prefix
                            strGLAccountPrefix = "";
                        }
						// Only the base sections are formatted here, because the prefix has its
						// own column.
						string strGLAccountFormattedBase = moFormattingService.FormatText(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, strGLAccountBase, Entities.GeneralLedger.AccountTable.AccountConstants.BaseSuffix);
						string strGLExpAccountFormattedBase = moFormattingService.FormatText(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, strGLExpAccountBase, Entities.GeneralLedger.AccountTable.AccountConstants.BaseSuffix);

						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLPrefix] = strGLAccountPrefix;
						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLAPAccountBase] = strGLAccountFormattedBase;
						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLExpenseAccountBase] = strGLExpAccountFormattedBase;
					}
					else
					{
						// Formats the whole account with Entire and writes it into the same base
						// columns, so readers use one set of columns on both paths.
						string strGLAccountFormattedEntire = moFormattingService.FormatText(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, strGLAccount, Entities.GeneralLedger.AccountTable.AccountConstants.Entire);
						string strGLExpAccountFormattedEntire = moFormattingService.FormatText(Entities.GeneralLedger.AccountTable.RawTableName,
							Entities.GeneralLedger.AccountTable.Fields.Account, strGLExpAccount, Entities.GeneralLedger.AccountTable.AccountConstants.Entire);
						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLPrefix] = "";
						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLAPAccountBase] = strGLAccountFormattedEntire;
						drRow[Entities.PayableInvoices.DistributionTable.Fields.GLExpenseAccountBase] = strGLExpAccountFormattedEntire;
					}
				}//end foreach

				// RowDeletionAgent gets the table after the account columns exist, so they are
				// part of the schema it sees.
				RowDeletionAgent moRowDelActor = new RowDeletionAgent();
				moRowDelActor.Activate(workingset, table);

				// Add our column to make the fetching of account info easier INTER - INTRA
				table.Columns.Add(Entities.PayableInvoices.DistributionTable.Fields.PMLeaseAndRevision, typeof(string));

				foreach (DataRow drRow in table.Rows)
				{
					// These are direct casts. A DBNull lease or revision, or a revision stored as
					// another numeric type, throws InvalidCastException, which the outer catch
					// logs and rethrows.
					string strPMLease = (string)drRow[Entities.PayableInvoices.DistributionTable.Fields.PMLease];
					ushort usPMLeaseRevision = (ushort)drRow[Entities.PayableInvoices.DistributionTable.Fields.PMLeaseRevision];

					// Example: lease "L100" with revision 2 gives "L100(2)"; an empty lease gives
					// an empty string and the revision is not shown.
					if (strPMLease.Length > 0)
					{
						drRow[Entities.PayableInvoices.DistributionTable.Fields.PMLeaseAndRevision] = strPMLease + "(" + Convert.ToString(usPMLeaseRevision) + ")";
					}
					else
					{
						drRow[Entities.PayableInvoices.DistributionTable.Fields.PMLeaseAndRevision] = "";
					}
				}
			}
			catch (Exception exp)
			{
				// The format takes the table name as its only argument; the caught exception is
				// thrown again after logging.
				string strMessage = String.Format(StringTable.ERROR_OCCURED_ACTIVATING_RULES, table.TableName);
				EventLogger.WriteMessage("GetRules_Dist", strMessage, MessageType.Error);
				throw exp;
			}
		}
	}	// end of class: GetRules_Dist
}
