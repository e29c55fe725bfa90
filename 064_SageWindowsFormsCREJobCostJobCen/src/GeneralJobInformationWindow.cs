/*
 * Shows a job's general fields in a three-column grid of labels and boxes, each box bound to the
 * job table of the working set's data set, so an edit is written straight into the job's record.
 * The constructor builds the layout and listens to the table. OnOneTimeInitialization must run
 * before OnElementFinalDeactivate: it makes the number box read-only when a job is being edited
 * and registers that box as required. Leaving the page is refused while the number is blank.
 * Changes of JOB and JDESC, whether made in these boxes or anywhere else in the table, are passed
 * on as JobIDChanged and JobDescriptionChanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	/// <summary>
	/// The first page of Job Central: the job's number (entered for a new job, required), its
	/// description, address, phone, project manager, status and security id, bound to the job's
	/// record. A change of the number or the description is announced, so the frame's title follows.
	/// </summary>
	public class GeneralJobInformationWindow : UIElementsBase
	{
		private const string PAGE_TAG = "//GeneralInformationPage";
		private const string TITLE_DESC_TAG = "//TitleDescription";

		public delegate void JobIDChangedEventHandler();

		public delegate void JobDescriptionChangedEventHandler();

		public event JobIDChangedEventHandler JobIDChanged;

		public event JobDescriptionChangedEventHandler JobDescriptionChanged;

		/// <summary>
		/// Both come from the working set the page is given, and the job table is read at Rows[0]
		/// later, so it must hold the job's row by then.
		/// </summary>
		private readonly WorkingSet _workingSet;
		private readonly DataTable _jobDataTable;
		private readonly TableLayoutPanel _fields = new TableLayoutPanel();
		private readonly ComboBoxExt1 _securityCombo = new ComboBoxExt1();
		private readonly ComboDropGridAgent _comboDropGridAgent = new ComboDropGridAgent();
		private RequiredControlEntryExtender _reqEntryExtender;
		private TextBox _jobTextBox;

		public GeneralJobInformationWindow(object objReference)
			: base(objReference)
		{
			_workingSet = (WorkingSet)WorkingSetReferenceAsObject;
			DataSet jobData = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);
			_jobDataTable = jobData.Tables[JCServiceConstants.JobTableName];

			JobCentralResources jcr = (JobCentralResources)_workingSet.GetValue("JobCentralResources");
			this.Description = jcr.TextService.GetText(PAGE_TAG + TITLE_DESC_TAG);

			_fields.Dock = DockStyle.Top;
			_fields.AutoSize = true;
			// labels and boxes have their cells; the required-entry icon, which is put into the box's parent, takes the free one beside the box
			_fields.ColumnCount = 3;
			_fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
			_fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			_fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			_jobTextBox = AddField("[16I]:", "JOB");
			AddField("Description:", "JDESC");
			AddField("Address:", "JADDR1");
			AddField(string.Empty, "JADDR2");
			AddField("City:", "JCITY");
			AddField("State:", "JSTATE");
			AddField("ZIP code:", "JZIP");
			AddField("Phone:", "JPHN");
			AddField("Project manager:", "JPRJMGR");
			AddField("Status:", "JSTATUS");
			AddLabel("Security ID:");
			_securityCombo.DropDownStyle = ComboBoxStyle.DropDown;
			_securityCombo.Width = 150;
			_securityCombo.DataBindings.Add("Text", _jobDataTable, "JSECID", true, DataSourceUpdateMode.OnPropertyChanged);
			// The combo takes column 1 of the row its label has just opened, in the same way that
			// AddField places a box.
			_fields.Controls.Add(_securityCombo, 1, _fields.Controls.Count / 2);
			_comboDropGridAgent.SetDataProviderName(_securityCombo, "SecurityIDsComboDropGridDataProvider");
			// Label texts may hold placeholders such as "[16I]:". They are replaced here, once
			// every label exists; boxes and the combo are left alone.
			foreach (Control control in _fields.Controls)
			{
				if (control is Label)
				{
					control.Text = Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(control.Text);
				}
			}
			Controls.Add(_fields);
			Name = "GeneralJobInformationWindow";
			Size = new Size(500, 400);

			_jobDataTable.ColumnChanged += JobDataTable_ColumnChanged;
		}

		public override bool OnOneTimeInitialization()
		{
			// A job's number is entered for a new job only, and may not be left empty.
			_jobTextBox.ReadOnly = (DataManager.EntryMode)_workingSet.GetValue("EntryMode") == DataManager.EntryMode.EditJob;
			// The extender is created here and not in the constructor, so OnElementFinalDeactivate
			// relies on this method having run first.
			_reqEntryExtender = new RequiredControlEntryExtender();
			_reqEntryExtender.SuperTargetControls = (ICollection)_workingSet.GetValue("SuperTargetControlCollection");
			_reqEntryExtender.SetRequired(_jobTextBox, true);
			_reqEntryExtender.SetHostControl(this);
			// The combo-grid agent shares the extender's control collection, so it is assigned
			// after that collection is set.
			_comboDropGridAgent.SuperTargetControls = _reqEntryExtender.SuperTargetControls;
			_comboDropGridAgent.Activate(_workingSet);
			return base.OnOneTimeInitialization();
		}

		public override bool OnElementFinalDeactivate()
		{
			// Leaving is refused, and the number box marked invalid, when the number is blank
			// after trimming (e.g. "   "). The check is skipped while one of the super-target
			// controls has focus.
			if (_jobDataTable.Rows[0]["JOB"].ToString().Trim().Length == 0 && !_reqEntryExtender.SuperTargetControlHasFocus())
			{
				_reqEntryExtender.SetInvalidControl(_jobTextBox);
				return false;
			}
			return base.OnElementFinalDeactivate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The job table belongs to the working set; without unhooking, it would keep
				// calling this handler on a disposed page.
				_jobDataTable.ColumnChanged -= JobDataTable_ColumnChanged;
				_comboDropGridAgent.Dispose();
			}
			base.Dispose(disposing);
		}

		private void AddLabel(string text)
		{
			Label label = new Label();
			label.Text = text;
			label.AutoSize = true;
			label.Margin = new Padding(3, 6, 3, 3);
			// The row is the control count halved, read before adding, so each label and its box
			// share a row. Trace: the first label goes in at count 0, row 0; its box at count 1,
			// row 1/2 = 0; the next label at count 2, row 1.
			_fields.Controls.Add(label, 0, _fields.Controls.Count / 2);
		}

		private TextBox AddField(string label, string column)
		{
			AddLabel(label);
			TextBox field = new TextBox();
			// JDESC and both address lines (JADDR1, JADDR2) get 300 pixels; every other box gets
			// 150.
			field.Width = column == "JDESC" || column.StartsWith("JADDR") ? 300 : 150;
			// With OnPropertyChanged each keystroke is written to the column, so ColumnChanged,
			// and with it JobIDChanged or JobDescriptionChanged, fires once per keystroke.
			field.DataBindings.Add("Text", _jobDataTable, column, true, DataSourceUpdateMode.OnPropertyChanged);
			_fields.Controls.Add(field, 1, _fields.Controls.Count / 2);
			return field;
		}

		private void JobDataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Only JOB and JDESC are passed on, and an event with no subscriber is skipped.
			if (e.Column.ColumnName == "JOB" && JobIDChanged != null)
			{
				JobIDChanged();
			}
			else if (e.Column.ColumnName == "JDESC" && JobDescriptionChanged != null)
			{
				JobDescriptionChanged();
			}
		}
	}
}
