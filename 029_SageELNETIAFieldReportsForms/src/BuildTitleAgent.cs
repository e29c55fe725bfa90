/*
 * Keeps a main form's caption in the form "Field Report--number: description" in step with a field
 * report header table. On activation it finds the table in the working set, either inside a named
 * DataSet or stored directly under its table name. It then requires both the table and MainForm,
 * hooks the table's ColumnChanged event and sets the first caption from InitialNumber and
 * InitialDescription. Later edits to the number or description column rebuild the caption, and
 * Dispose unhooks the handler.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Sage.AOF;
using Sage.Diagnostics;

using Sage.ELNETIA.FieldReportsBusiness;
using Constant = Sage.ELNETIA.FieldReportsBusiness.Constants;
namespace Sage.ELNETIA.FieldReportsForms
{
	public class BuildTitleAgent : Agent
	{
		/// <summary>
		/// Optional; when empty or not in the working set, the table is looked up directly under
		/// DataTableName.
		/// </summary>
		private string _dataSetName = "";
		private string _dataTableName = "";
		private string _numberColName = Constant.FieldReport.ReportNumber;
		private string _descriptionColName = Constant.FieldReport.Description;
		/// <summary>
		/// These hold InitialNumber and InitialDescription until the first relevant column change
		/// replaces them with row values.
		/// </summary>
		private string _number = "";
		private string _description = "";
		private DataTable _dt;
		private FRMain _mainForm;

		public string DataSetName
		{
			get { return _dataSetName; }
			set { _dataSetName = value; }
		}
		public string DataTableName
		{
			get { return _dataTableName; }
			set { _dataTableName = value; }
		}
		public FRMain MainForm
		{
			get { return _mainForm; }
			set { _mainForm = value; }
		}
		public string NumberColumnName
		{
			get { return _numberColName; }
			set { _numberColName = value; }
		}
		public string DescriptionColumnName
		{
			get { return _descriptionColName; }
			set { _descriptionColName = value; }
		}
		public string InitialNumber
		{
			get { return _number; }
			set { _number = value; }
		}
		public string InitialDescription
		{
			get { return _description; }
			set { _description = value; }
		}

		protected override void OnActivate()
		{
			// Must run first so _dt is set before the null check and the event hookup.
			_GetDataTable();
			
			//---- Validate field report header table ----
			if (_dt == null)
			{
				throw new Exception("BuildTitleAgent: field reports header data table name is missing from the working set.");
			}
			
			// Check if the main Field Report form has been set.
			ArgumentValidator.ValidateNonNullReference(
				MainForm, "FRMain", GetType().Name);

			if (MainForm == null)
			{
				throw new Exception("BuildTitleAgent: main form not set.");
			}

			// Wire data table's ColumnChanged event
			_dt.ColumnChanged += new DataColumnChangeEventHandler(_dt_ColumnChanged);

			// Initial call to build title according to the "number" and "description"
			BuildTitle();
		}
		protected override void Dispose(bool disposing)
		{
			if (_dt != null)
			{
				// A new delegate for the same method and target removes the handler added in
				// OnActivate.
				_dt.ColumnChanged -= new DataColumnChangeEventHandler(_dt_ColumnChanged);				
			}
			base.Dispose (disposing);
		}

		private void _dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == NumberColumnName ||
				e.Column.ColumnName == DescriptionColumnName)
			{
				// Both columns are read from the changed row, so the caption describes that row as
				// a whole; DBNull values become empty strings.
				_number = e.Row[NumberColumnName].ToString();
				_description = e.Row[DescriptionColumnName].ToString();

				BuildTitle();
			}
		}
		/// <summary>
		/// Example: number "42" and description "Pump" give "Field Report--42: Pump"; an empty
		/// number gives "Field Report: Pump"; both empty leave "Field Report".
		/// </summary>
		private void BuildTitle()
		{
			string title = "Field Report";

			// Append "number"
			if (_number.Length > 0)
			{
				title = title + "--" + _number;
			}

			// Append "description"
			if (_description.Length > 0)
			{
				title = title + ": " + _description;
			}

			MainForm.Text = title;
		}
		private void _GetDataTable()
		{
			ArgumentValidator.ValidateNonEmptyString(
				DataTableName, "DataTableName", GetType().Name);

			// Check for the working set that hold the DataSet
			if (DataSetName.Length > 0 && workingSet.Contains(DataSetName))
			{
				DataSet ds = (DataSet)workingSet.GetValue(DataSetName);
				_dt = ds.Tables[DataTableName];
			}
			else if (workingSet.Contains(DataTableName)) // if not check for the DataTable
			{
				_dt = (DataTable)workingSet.GetValue(DataTableName);
			}
		}
	}
}
