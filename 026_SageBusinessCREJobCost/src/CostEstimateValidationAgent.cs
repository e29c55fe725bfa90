/*
 * Rejects edits that would make the Description column longer than 30 characters in a table taken
 * from the working set. On activation the table is found inside a named data set or directly under
 * its own name, and a ColumnChanging handler is attached to it. Each oversized value is posted to
 * the immediate message board as a Validator message and then thrown, so the change is refused.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Business.CRE;

namespace Sage.Business.CRE.JobCost
{
	public class CostEstimateValidationAgent : Agent
	{
		private DataTable _dt;
		private string _sDataSetName = "";
		private string _sDataTableName = "";

		public CostEstimateValidationAgent()
		{
		}

		public string DataSetName
		{
			get { return _sDataSetName; }
			set { _sDataSetName = value; }
		}

		public string DataTableName
		{
			get { return _sDataTableName; }
			set { _sDataTableName = value; }
		}

		protected override void OnActivate()
		{
			_GetDataTable();
			// If neither lookup found the table, activation fails here instead of leaving the
			// agent running with no handler attached.
			if ( _dt == null ) {
				throw new Exception("Cost Estimate table missing from the working set.");
			}
			_dt.ColumnChanging += new DataColumnChangeEventHandler(_dt_ColumnChanging);
		}

		private void _dt_ColumnChanging(object sender, DataColumnChangeEventArgs e) {
			// Only the Description column is checked: a 31-character value is rejected and a
			// 30-character value passes.
			if ( e.Column.ColumnName == "Description" && e.ProposedValue.ToString().Length > 30 ) {
				string sMsg = new FormattingService().ReplaceDescriptions("Description has more than 30 characters.  Description may contain maximum 30 characters.");
				RowColumnException rce = new RowColumnException(e.Row, e.Column.ColumnName, sMsg, DataRowAction.Nothing);
				Sage.Messaging.Message msg = new MessageTypeDescriptor("Validator").Xml;
				MessageBoard mb = workingSet.MessageBoard(WorkingSetScope.Immediate);
				// The message goes out before the throw, so board listeners see the error even
				// though the exception stops the change.
				mb.SendMessage(msg, rce);
				throw rce;
			}
		}

		private void _GetDataTable() {
			ArgumentValidator.ValidateNonEmptyString(DataTableName, "DataTableName", GetType().Name);
			// DataSetName wins when it is set and present; a named data set missing from the
			// working set falls back to looking up the table by name.
			if (DataSetName.Length > 0 && workingSet.Contains(DataSetName)) {
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				_dt = ds.Tables[DataTableName];
			} 
			else if ( workingSet.Contains(DataTableName) ) {
				_dt = (DataTable)workingSet.GetValue(DataTableName);
			}
		}
	}
}
