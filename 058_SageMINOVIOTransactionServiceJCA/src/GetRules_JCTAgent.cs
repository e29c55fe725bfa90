/*
 * Wires up the validation rules for new job cost transaction rows. Activate refuses to run outside
 * the transaction service and registers the table's data set in the working set. It then builds a
 * chain of rule agents, each hooking events on the same DataTable and sharing the working set.
 * Order matters: the transaction type must hold a value before other columns can change, and the
 * read-only setup queries the category agent built before it. A failure during setup is logged as
 * critical with the table name and rethrown; agents already hooked before the failure stay
 * attached.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.MINOVIO.TransactionServiceJCAddin;
using static Sage.MINOVIO.TransactionServiceJCAddin.JctConstants;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class GetRules_JCTAgent : IEntityRulesAgent
	{

		/// <summary>
		/// Source table name given to the metadata validator and the formatting agent; it is
		/// separate from dataTable.TableName, which names the live table they act on.
		/// </summary>
		const string _DataTableName = "JCT_NEW_TRANSACTION";
		#region IEntityRulesAgent Members

		public GetRules_JCTAgent()
		{
		}

		public void Activate( WorkingSet workingSet, DataTable dataTable )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( workingSet, "workingSet", "GetFules_JCT:Activate" );
			// The working-set marker must be present, so these rules only activate when the
			// transaction service makes the call.
			if(!workingSet.Contains("CalledByTransactionService"))
			{
				throw new Exception(stringTable.NEEDS_TRANSACTION_SERVICE);
			}

			try
			{
				// Set before rows are added, so new rows start with batch source 1. If TSOURCE is
				// missing, the column indexer returns null and this line throws.
				dataTable.Columns["TSOURCE"].DefaultValue = 1; // Batch Source should default to 1
 
				DataSet ds = dataTable.DataSet;
				// The data set is added under its own name only if absent, so a second activation
				// on the same working set does not add it again. The agents below are given that
				// name.
				if(!workingSet.Contains(ds.DataSetName))
				{
					workingSet.AddValue(ds.DataSetName, ds);
				}								
				MetaDataTableEventValidatorAgent metaTableListener = new MetaDataTableEventValidatorAgent(_DataTableName, ds.DataSetName, dataTable.TableName);
				metaTableListener.Activate( workingSet );
				// Created first, so the transaction type (TRANTYP) must hold a value before any
				// other column of a row can change.
				RequiredFirstColumnAgent requiredFirstColumnAgent = new RequiredFirstColumnAgent( "TRANTYP" );
				requiredFirstColumnAgent.Activate( workingSet, dataTable );
				// sets the Formatting Agent, which will formatt according to the default values on the table
				FormattingAgent formattingAgent = new FormattingAgent();
				formattingAgent.InstanceName = "JctFormattingAgent";
				formattingAgent.DataSetWorkingSetName = ds.DataSetName;
				formattingAgent.DataTableWorkingSetName = dataTable.TableName;
				formattingAgent.SourceTableName = _DataTableName;
				formattingAgent.Activate( workingSet );

				// Accepts exactly the 13 listed codes, 1 to 4 and 16 to 24; a proposed type of 5,
				// for instance, is rejected.
				NumberInSetAgent transactionTypeChecker = new NumberInSetAgent( JctColumnNames.TransactionType );
				transactionTypeChecker.SetValidEntries( TransactionTypes.OriginalEstimate,
					TransactionTypes.PendingEstimateChange, TransactionTypes.ApprovedEstimateChange, TransactionTypes.EstimatedProductionUnits,
					TransactionTypes.PercentComplete, TransactionTypes.ProductionUnitsInPlace, TransactionTypes.MiscWorksheet1,
					TransactionTypes.MiscWorksheet2, TransactionTypes.MiscWorksheet3, TransactionTypes.MiscWorksheet4,
					TransactionTypes.MiscWorksheet5, TransactionTypes.MiscWorksheet6, TransactionTypes.ScheduledValue);
				transactionTypeChecker.Activate( workingSet, dataTable );
				// Job Agent validates Job cross components
				JctJobValidationAgent jobValidationAgent = new JctJobValidationAgent( JctColumnNames.TransactionType, JctColumnNames.Job );
				jobValidationAgent.Activate( workingSet, dataTable );
				// Extra Agent validates Extra cross components
				JctExtraValidationAgent extraValidationAgent = new JctExtraValidationAgent( JctColumnNames.TransactionType, JctColumnNames.Job, JctColumnNames.Extra );
				extraValidationAgent.Activate( workingSet, dataTable );
				// Cost Code Agent validates Cost Code cross components
				JctCostCodeValidationAgent costCodeValidationAgent = new JctCostCodeValidationAgent( JctColumnNames.TransactionType, JctColumnNames.Job, JctColumnNames.Extra, JctColumnNames.CostCode );
				costCodeValidationAgent.Activate( workingSet, dataTable );
				// Category Agent validates Category cross components
				JctCategoryValidationAgent categoryValidationAgent = new JctCategoryValidationAgent( JctColumnNames.TransactionType, JctColumnNames.Job, JctColumnNames.Extra, JctColumnNames.CostCode, JctColumnNames.Category );
				categoryValidationAgent.Activate( workingSet, dataTable );

				// sets the readOnlyColumns fro this table. Must be done after the other validation agents, so that
				// categoryValidationAgent is accessible to indicate if Category is used, or not
				ReadOnlyColumnAgent readOnlyColumns = new ReadOnlyColumnAgent();
				readOnlyColumns.SetValidEntries(JctColumnNames.Run, JctColumnNames.Seq, 
					"TBATCH", "TSOURCE", "TAPPL", JctColumnNames.AccountingDate);
				// if we are not using categories,make that column read only as well
				if(categoryValidationAgent.UsingCategories == false)
				{
					readOnlyColumns.SetValidEntries(JctColumnNames.Category);
				}
				readOnlyColumns.Activate( workingSet, dataTable );

				// sets the columnsAgentThatMightClearColumns for this table
				ClearColumnsAgent jctClearColumns = new ClearColumnsAgent(JctColumnNames.TransactionType);
				jctClearColumns.AddColumnsExemptFromClear(JctColumnNames.Run, JctColumnNames.Seq,
					"TBATCH", "TSOURCE", "TAPPL" );
				jctClearColumns.Activate(workingSet, dataTable );

				// sets the columnsAgent that might clear columns for this table
				ClearColumnsAgent jctJobClearColumns =  new ClearColumnsAgent(JctColumnNames.Job);
				// Built from the columns present now: every column except extra, cost code and
				// category is exempt, so only those three can be cleared by a job change. Columns
				// added to the table later are not exempt.
				foreach (DataColumn currentColumn in dataTable.Columns)
				{
					if(currentColumn.ColumnName != JctColumnNames.Extra && currentColumn.ColumnName != JctColumnNames.CostCode && currentColumn.ColumnName != JctColumnNames.Category)
					{
						jctJobClearColumns.AddColumnsExemptFromClear(currentColumn.ColumnName);
					}
				}
				jctJobClearColumns.Activate(workingSet, dataTable);

				// Same pattern one level down: only cost code and category stay clearable when the
				// extra changes.
				ClearColumnsAgent jctExtraClearColumns = new ClearColumnsAgent(JctColumnNames.Extra);
				foreach (DataColumn currentColumn in dataTable.Columns)
				{
					if(currentColumn.ColumnName != JctColumnNames.CostCode && currentColumn.ColumnName != JctColumnNames.Category)
					{
						jctExtraClearColumns.AddColumnsExemptFromClear(currentColumn.ColumnName);
					}
				}
				jctExtraClearColumns.Activate(workingSet, dataTable);

				// Only category stays clearable when the cost code changes, completing the job,
				// extra, cost code, category cascade.
				ClearColumnsAgent jctCostCodeClearColumns = new ClearColumnsAgent(JctColumnNames.CostCode);
				foreach (DataColumn currentColumn in dataTable.Columns)
				{
					if(currentColumn.ColumnName != JctColumnNames.Category)
					{
						jctCostCodeClearColumns.AddColumnsExemptFromClear(currentColumn.ColumnName);
					}
				}
				jctCostCodeClearColumns.Activate(workingSet, dataTable);

				// Transaction Validation
				JctTransactionValidationAgent transactionValidationAgent = new JctTransactionValidationAgent();				
				transactionValidationAgent.Activate( workingSet, dataTable );

				// warning if unneeded columns have been filled in
				JctValueIgnoredWarningAgent warningAgent = new JctValueIgnoredWarningAgent();
				warningAgent.Activate( workingSet, dataTable );

				// Transaction Percentage Validation
				PercentCompleteTransactionPercentRangeAgent pctValidationAgent = new PercentCompleteTransactionPercentRangeAgent();
				pctValidationAgent.Activate(workingSet, dataTable );
			}
			catch(Exception e)
			{
				// Logs with the table name before rethrowing, so setup failures reach the event
				// log even if the caller swallows the exception.
				string message = string.Format( stringTable.ERROR_OCCURED_ACTIVATING_RULES_FORMAT, dataTable.TableName );
				EventLogger.WriteMessage( "GetRules_JCT", message, MessageType.Critical );
				throw e;
			}
		}

		#endregion

	}
}
