/*
 * Checks the category column of a job-cost transaction row. The base agent looks up the job,
 * extra, cost code and category on each change to the category column and rejects values it cannot
 * find. This class then clears the category for transaction types that take none.
 */
using System;
using System.Data;
using Sage.Data.AOF;
using Sage.Messaging;
using Sage.Diagnostics;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Business.AOF;
using Sage.MINOVIO.TransactionService;
using Sage.AOF;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	[CLSCompliant(false)]
	public class JctCategoryValidationAgent: JctBaseJcValidationAgent 
	{
		public JctCategoryValidationAgent(string transactionTypeColumnName, string jobColumnName, string extraColumnName, string costcodeColumnName, string categoryColumnName) : base(transactionTypeColumnName)
		{
			keyColumns.Insert(jobNameIndex,jobColumnName);
			keyColumns.Insert(extraNameIndex, extraColumnName);
			keyColumns.Insert(costcodeNameIndex, costcodeColumnName);
			keyColumns.Insert(categoryNameIndex, categoryColumnName);
			// The category must be the last entry in keyColumns, because the base agent reads
			// every earlier key from the row and takes the proposed value for the last one.
			keyColumnIndex = categoryNameIndex;

			rowQuery = "CATEGORY_ROW_QUERY";

			JctEntityName = "Categories";
			JctEntityOperationName = "GetCategoryForValidation";
			tableDescription = "[12I]";
		}

		public override void PerformColumnSpecificValidation(object sender, DataColumnChangeEventArgs e, DataRow jcInfo)
		{
			Int16 transactionType = Convert.ToInt16(e.Row["TRANTYP"]);
			// Types that are not listed keep their category unchanged.
			switch (transactionType)
			{
				case JctConstants.TransactionTypes.EstimatedProductionUnits:
					_CategoryNotAllowedCheckWarning(e, jcInfo);
					break;
				case JctConstants.TransactionTypes.ProductionUnitsInPlace:
					_CategoryNotAllowedCheckWarning(e, jcInfo);
					break;
				case JctConstants.TransactionTypes.MiscWorksheet5:
				case JctConstants.TransactionTypes.MiscWorksheet6:
					_CategoryNotAllowedCheckWarning(e, jcInfo);
					break;
				case JctConstants.TransactionTypes.ScheduledValue:
					_CategoryNotAllowedCheckWarning(e, jcInfo);
					break;
				default:
					break;
			}
		}

		private void _CategoryNotAllowedCheckWarning(DataColumnChangeEventArgs e, DataRow jcInfo)
		{
			// An empty category passes. A non-empty one is cleared and a warning is posted instead
			// of an exception thrown, so the row change goes ahead.
			if (e.ProposedValue.ToString().Length != 0)
			{
				e.ProposedValue = "";
				// Writing the cell raises ColumnChanging again, but the base handler skips empty
				// values, so this does not loop.
				e.Row[e.Column.ColumnName] = "";
				FormattingService fs = new FormattingService();
				string warningMessage = fs.ReplaceDescriptions(string.Format(stringTable.DATA_NOT_ALLOWED_WARNING_FORMAT, tableDescription));
				workingSet.MessageBoard(WorkingSetScope.Application).PostMessage(new MessageTypeDescriptor("Warnings").Xml, warningMessage, null);
			}
		}
	}
}
