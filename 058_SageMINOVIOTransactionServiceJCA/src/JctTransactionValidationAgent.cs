/*
 * Checks a whole transaction row just before it is committed. The row is routed by its TRANTYP to
 * a check that requires the string and number columns that type needs. Each failure is sent to the
 * validation message board and then thrown, so the row change is cancelled. Job-cost settings are
 * loaded lazily through the entity service and cached in a static field shared by all instances.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.MINOVIO.TransactionService;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class JctTransactionValidationAgent : IEntityRulesAgent
	{
		private WorkingSet _workingSet;
		/// <summary>
		/// Static, so the first instance that reads the settings loads them for all instances. This
		/// class never reloads them.
		/// </summary>
		private static DataTable _settingsData;
		private IEntityService _entityService;

		public JctTransactionValidationAgent() 
		{
		}

		#region IEntityRulesAgent Members

		public void Activate(WorkingSet workingset, DataTable table)
		{
			ArgumentValidator.ValidateNonNullReference(workingset, "workingset", "RequiredFirstColumnAgent:Activate");
			ArgumentValidator.ValidateNonNullReference(table, "table", "RequiredFirstColumnAgent:Activate");

			_workingSet = workingset;

			//Attach to the ColumnChanging event for the table
			table.RowChanging += new DataRowChangeEventHandler(table_RowChanging);
		}

		#endregion

		/// <summary>
		/// RowChanging fires before the row is committed, so any exception thrown here cancels the
		/// change.
		/// </summary>
		public void table_RowChanging(object sender, DataRowChangeEventArgs e)
		{
			// TRANTYP is parsed through its string form, so an empty or DBNull value throws a
			// format exception here.
			int transType = Convert.ToInt16(e.Row["TRANTYP"].ToString());
			switch (transType)
			{
				case JctConstants.TransactionTypes.OriginalEstimate:
				case JctConstants.TransactionTypes.PendingEstimateChange:
				case JctConstants.TransactionTypes.ApprovedEstimateChange:
					_VerifyEstimateColumns(e);
					break;
				case JctConstants.TransactionTypes.ScheduledValue:
					_VerifyScheduleValueColumns(e);
					break;
				case JctConstants.TransactionTypes.PercentComplete:
					_VerifyPercentCompleteColumns(e);
					break;
				case JctConstants.TransactionTypes.EstimatedProductionUnits:
					_VerifyEstimatedProductionUnitColumns(e);
					break;
				case JctConstants.TransactionTypes.ProductionUnitsInPlace:
					_VerifyProductUnitsColumns(e);
					break;
				case JctConstants.TransactionTypes.MiscWorksheet1:
				case JctConstants.TransactionTypes.MiscWorksheet2:
				case JctConstants.TransactionTypes.MiscWorksheet3:
				case JctConstants.TransactionTypes.MiscWorksheet4:
				case JctConstants.TransactionTypes.MiscWorksheet5:
				case JctConstants.TransactionTypes.MiscWorksheet6:
					_VerifyMiscWorksheetColumns(e, transType);
					break;
				default:
					// A type outside the listed set rejects the row outright.
					throw new Exception(stringTable.UNKNOWN_TRANSACTION_TYPE);
			}
		}

		private void _VerifyEstimateColumns(DataRowChangeEventArgs e)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");
			_RequireStringColumn(dr, "TPHASE");
			// A category is required only when the settings say categories are always used.
			if (UsingCategories)
			{
				_RequireStringColumn(dr, "TCAT");
			}
			_RequireNumberColumn(dr, "TAMOUNT");
		}

		private void _VerifyScheduleValueColumns(DataRowChangeEventArgs e)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");

			// Get the level for this job.
			string job = dr["TJOB"].ToString();
			// The level comes from the job. A level above job level means billing is by cost code,
			// so TPHASE must be filled in; at job level it may stay empty.
			int levelUsage = AgentHelpers.GetBillingLevelFromJob(_workingSet, job, e.Row, "TJOB");

			// Check the billing level for the job:  If it is 2-6, then we need a cost code; else, don't need it.
			if (levelUsage > JCServiceConstants.JCSettingsBillingLevel_Job)
			{
				// Check to see if the phase code is populated - if not throw the exception to cancel the transaction
				if (dr["TPHASE"].ToString().Length == 0)
				{
					string errorMessage = string.Format(stringTable.MISSING_COLUMN_FORMAT, "TPHASE");
					RowColumnException rce = new RowColumnException(dr,
							"TPHASE",
							errorMessage,
							DataRowAction.Nothing,
							RowColumnException.MessageType.Error);
					_workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);
					throw rce;
				}
			}
			_RequireNumberColumn(dr, "TAMOUNT");
		}

		private void _VerifyPercentCompleteColumns(DataRowChangeEventArgs e)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");
		}

		private void _VerifyEstimatedProductionUnitColumns(DataRowChangeEventArgs e)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");
			_RequireStringColumn(dr, "TPHASE");
			_RequireNumberColumn(dr, "TUNITS");
		}

		private void _VerifyProductUnitsColumns(DataRowChangeEventArgs e)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");
			_RequireStringColumn(dr, "TPHASE");
			_RequireNumberColumn(dr, "TUNITS");
		}

		private void _VerifyMiscWorksheetColumns(DataRowChangeEventArgs e, int tranType)
		{
			DataRow dr = e.Row;
			_RequireStringColumn(dr, "TJOB");
			// Only worksheets 4 to 6 require a cost code; worksheets 1 to 3 need just the job and
			// amount.
			if (tranType == JctConstants.TransactionTypes.MiscWorksheet4
				|| tranType == JctConstants.TransactionTypes.MiscWorksheet5
				|| tranType == JctConstants.TransactionTypes.MiscWorksheet6)
			{
				_RequireStringColumn(dr, "TPHASE");
			}
			_RequireNumberColumn(dr, "TAMOUNT");
		}

		private void _RequireStringColumn(DataRow dr, string columnName)
		{
			// DBNull converts to an empty string, so a null value also counts as missing.
			if (dr[columnName].ToString().Length == 0)
			{
				string errorMessage = string.Format(stringTable.MISSING_COLUMN_FORMAT, columnName);
				RowColumnException rce = new RowColumnException(dr,
						columnName,
						errorMessage,
						DataRowAction.Nothing,
						RowColumnException.MessageType.Error);
				// The error is posted before the throw so listeners can show it against the row
				// and column.
				_workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);
				throw rce;
			}
		}

		private void _RequireNumberColumn(DataRow dr, string columnName)
		{
            // Both DBNull and zero count as missing, so an amount or units value of 0 rejects the
            // row.
            if (dr[columnName] == DBNull.Value || Convert.ToDecimal(dr[columnName]) == 0)
			{
				string errorMessage = string.Format(stringTable.MISSING_COLUMN_FORMAT, columnName);
				RowColumnException rce = new RowColumnException(dr,
						columnName,
						errorMessage,
						DataRowAction.Nothing,
						RowColumnException.MessageType.Error);
				_workingSet.MessageBoard(WorkingSetScope.Application).SendMessage(new MessageTypeDescriptor(Sage.MINOVIO.TransactionService.TransactionService.ValidationMessageBoardKey).Xml, rce);
				throw rce;
			}
		}

		/// <summary>
		/// Created on first use, so no entity service or session is opened unless the settings are
		/// read.
		/// </summary>
		private IEntityService EntityService
		{
			get
			{
				if (_entityService == null)
				{
					CRESession session = CRESessionFactory.GetCRESession();
					_entityService = EntityServiceFactory.Create(session);
				}
				return _entityService;
			}
		}

		public DataTable SettingsData
		{
			get
			{
				if (_settingsData == null)
				{
					DataSet settingsDataSet = EntityService.GetEntity("JcSettings", "GetJcSettings");
					_settingsData = settingsDataSet.Tables["JcSettings"];
				}
				return _settingsData;
			}
		}

		public bool UsingCategories
		{
			get
			{
				// Reads CCATUSG from the first settings row. An empty settings table would throw
				// here.
				Int16 catusage = Convert.ToInt16(SettingsData.Rows[0]["CCATUSG"].ToString());
				return catusage == JCServiceConstants.CategoryUsage_AlwaysUse;
			}
		}
	}
}
