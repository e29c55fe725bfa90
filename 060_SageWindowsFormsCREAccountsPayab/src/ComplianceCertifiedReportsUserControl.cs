/*
 * Shows a job's certified reports in a data-bound grid, and saves each change through the JC
 * repository. The host fills ComplianceData (repositories, job and vendor filters, callbacks) and
 * may set InitialGridState before Load. Load builds the columns once, and RefreshData then reloads
 * _bindingSource whenever the job, vendor, status or vendor-level filter differs from the last
 * load. Grid events keep each row consistent: a vendor change clears the commitment, a commitment
 * change resets the secondary vendor, and Received fills or clears the receipt date and user. A
 * dirty row is saved when the grid validates it, and a row is deleted from the repository before
 * it leaves the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.Controls;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Windows.Forms.AOF;
using Sage.Data.CRE;
using Sage.Attachments;
using System.Linq.Expressions;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	public partial class ComplianceCertifiedReportsUserControl : UserControl
	{
		#region Members
		/// <summary>
		/// When true, RefreshData reloads the list even if every filter matches the last load, and
		/// then clears the flag.
		/// </summary>
		private bool _forceRefresh = false;                                     // force a refresh of data
		/// <summary>
		/// Saved column layout that is applied once, when the columns are first built.
		/// SetupGridColumns clears it after applying it, so RetrieveGridState then reads the live
		/// grid instead.
		/// </summary>
		private GridState _initialGridState; 
		/// <summary>
		/// Replaced as a whole through the ComplianceData property. Every repository, filter and
		/// message helper below reads through it, so it has to be set before Load.
		/// </summary>
		private ComplianceMgmtData _complianceData = new ComplianceMgmtData();  // placeholder for methods and properties common between vendor and certified reports
		private BindingSource _bindingSource = new BindingSource();             // the local binding source
		/// <summary>
		/// Also passed to the Excel export.
		/// </summary>
		string _DocType = "Certified Reports";                                  // used with the DM query
		string _lastJobFilteredBy = string.Empty;                               // last job value used to filter the data
		string _lastVendorFilteredBy = string.Empty;                            // last vendor value used to filter the data
		/// <summary>
		/// These start at values that differ from the combo boxes' initial index 0, so the first
		/// RefreshData after the columns exist always loads.
		/// </summary>
		int _lastStatusFilteredBy = (int)StatusItems.InCompliance;              // last status value used to filter the data
		int _lastVendorLevelFilteredBy = (int)VendorLevelItems.Secondary;       // last vendor level value used to filter the data
		Bitmap _attachmentsImg;                                                 // attachments button image
		Bitmap _attachmentsExistImg;                                            // attachments exist button image
		/// <summary>
		/// GetCommitmentDataSource rebuilds _commitmentDS only when the current row's vendor
		/// differs from this value, compared ignoring case, or the job differs from the last one.
		/// </summary>
		string _lastVendorFilterForCommitmentDS = "";                           // last vendor value used to filter the commitment data source
		string _lastJobFilterForCommitmentDS = null;                            // last job value used to filter the commitment data source
		SortableBindingList<ICommitmentComboItem> _commitmentDS;                // the combobox cell (Commitment) data source; set later
		/// <summary>
		/// True only while CellMouseDown ends an edit after a row-header click, so that DataError
		/// can ignore the date errors raised by that commit.
		/// </summary>
		bool _rowHeaderclick = false;
		/// <summary>
		/// Set by the grid's Enter and Leave handlers. CellValidating delays error display while it
		/// is false.
		/// </summary>
		bool _focusInGrid = false;
		#endregion

		#region Constructors
        /// <summary>
        /// Hides the DM query link and button unless DM is installed and its version matches.
        /// Selects the first entry in both filters and prepares the two attachment icons.
        /// </summary>
        public ComplianceCertifiedReportsUserControl()
		{
			InitializeComponent();

			if (!_complianceData.IsDmInstalled() || !_complianceData.DoesDMAndAcctVersionMatch())
			{
				linkLabelDMQuery.Visible = false;
				buttonDMQuery.Visible = false;
			}

			linkLabelDMQuery.TabStop = false;
			// Setting these indexes raises SelectedIndexChanged, which calls RefreshData. No
			// columns exist yet, so it returns before loading anything.
			comboBoxStatus.SelectedIndex = 0;
			comboBoxVendorLevel.SelectedIndex = 0;

			_attachmentsImg = new System.Drawing.Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach);
			// The top-left pixel's color is treated as the background and made transparent, so
			// only the icon shows when CellPainting draws it.
			_attachmentsImg.MakeTransparent(_attachmentsImg.GetPixel(0, 0));
			_attachmentsExistImg = new System.Drawing.Bitmap(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.attach_exist);
			_attachmentsExistImg.MakeTransparent(_attachmentsExistImg.GetPixel(0, 0));

			// Starts empty so GetCommitmentDataSource has a list to return before any vendor
			// lookup.
			_commitmentDS = new SortableBindingList<ICommitmentComboItem>(new List<ICommitmentComboItem>());
		}

		#endregion

		#region Enums
		/// <summary>
		/// Values follow the item order in comboBoxStatus (0 Out of Compliance, 1 In Compliance, 2
		/// All), so SelectedIndex is compared straight against them.
		/// </summary>
		private enum StatusItems
		{
			OutOfCompliance,
			InCompliance,
			All
		}

		/// <summary>
		/// Values follow comboBoxVendorLevel's order and also equal the short VendorLevel stored on
		/// a report (1 Primary, 2 Secondary). RefreshData depends on this when filtering.
		/// </summary>
		private enum VendorLevelItems
		{
			All,
			Primary,
			Secondary
		}
		#endregion

		#region Properties
		public ComplianceMgmtData ComplianceData
		{
			get
			{
				return _complianceData;
			}
			set
			{
				_complianceData = value;
			}
		}

		/// <summary>
		/// Returns InitialGridState while the columns have not yet used it, so a host that saves
		/// the layout before Load gets back what it set. Otherwise it reads the live column layout
		/// from the grid.
		/// </summary>
		public GridState RetrieveGridState()
		{
			if (InitialGridState != null) return InitialGridState;

			DataGridViewGridStateComponent gridState = new DataGridViewGridStateComponent(dataGridViewCertifiedReport);
			return gridState.RetrieveGridState();
		}

		public GridState InitialGridState
		{
			get
			{
				return _initialGridState;
			}
			set
			{
				_initialGridState = value;
			}
		}

		private IAPMasterRepository APMRepository
		{ get { return ComplianceData.APMRepository; } }

		private IJCMasterRepository JCMRepository
		{ get { return ComplianceData.JCMRepository; } }

		private string MessageCaption
		{ get { return ComplianceData.MessageCaption; } }

		private string JobFilter
		{ get { return ComplianceData.JobFilter; } }

		private string VendorFilter
		{ get { return ComplianceData.VendorFilter; } } // may be null, empty string or white space

		private string ApplAbbr
		{ get { return ComplianceData.ApplAbbr; } }
		#endregion

		#region Events
		/// <summary>
		/// Wires AddingNew, applies the permission-based read-only state and builds the columns
		/// only when both repositories exist. Without them the grid has no columns and RefreshData
		/// returns early. The Excel button is enabled only when Excel is detected.
		/// </summary>
		private void ComplianceCertifiedReportsUserControl_Load(object sender, EventArgs e)
		{
			if (JCMRepository != null && APMRepository != null)
			{
				_bindingSource.AddingNew += new AddingNewEventHandler(_bindingSource_AddingNew);

				if (!IsAccessAllowed())
				{
					SetGridReadOnly(true);
				}
				else
				{
					SetGridReadOnly(false);
				}

				// EditOnEnter opens a cell editor as soon as a cell gets focus. CellMouseDown
				// switches this mode for row-header clicks and restores it on other clicks.
				dataGridViewCertifiedReport.EditMode = DataGridViewEditMode.EditOnEnter;
				SetupGridColumns();
			}

			buttonExportToExcel.Enabled = ExcelExportUtility.ExcelInstalled;
			linkLabelDMQuery.TabStop = false;
		}

		/// <summary>
		/// Picks the PJ or AP permission from ApplAbbr using a case-sensitive comparison. Any value
		/// other than "PJ" checks the AP permission. ApplAbbr must be non-null because Equals is
		/// called on it.
		/// </summary>
		private bool IsAccessAllowed()
		{
			//Role and Security
			//added new permission for AP and PJ SubcontractorCompliance roles...
			//AP > Allow Subcontractor Compliance Edit Certified Reports AP COMPLIANCE
			//PJ > Allow Subcontractor Compliance Edit Certified Reports PJ COMPLIANCE

			bool accessAllowed = false;
			if (ApplAbbr.Equals("PJ"))
				accessAllowed = Sage.Business.Security.SecurityServices.AccessAllowed(@"PJ > Allow Subcontractor Compliance Edit Certified Reports");
			else
				accessAllowed = Sage.Business.Security.SecurityServices.AccessAllowed(@"AP > Allow Subcontractor Compliance Edit Certified Reports");
			return accessAllowed;
		}

		/// <summary>
		/// Switches the user's add and delete rights together with the grid-wide ReadOnly flag.
		/// After unlocking, RefreshData re-locks the Relationship and Received By columns.
		/// </summary>
		private void SetGridReadOnly(bool readOnly)
		{
			dataGridViewCertifiedReport.AllowUserToAddRows = !readOnly;
			dataGridViewCertifiedReport.AllowUserToDeleteRows = !readOnly;
			dataGridViewCertifiedReport.ReadOnly = readOnly;
		}

		/// <summary>
		/// The grid normally has one more row than the list, its new-row placeholder; for example,
		/// 5 saved reports give a list count of 5 and 6 grid rows. When the two counts are equal,
		/// the last list entry is dropped before a new object is supplied.
		/// </summary>
		private void _bindingSource_AddingNew(object sender, AddingNewEventArgs e)
		{
			if (dataGridViewCertifiedReport.Rows.Count == _bindingSource.Count)
			{
				_bindingSource.RemoveAt(_bindingSource.Count - 1);
			}

			CertifiedReport certifiedReport = new CertifiedReport();
			certifiedReport.Job = JobFilter;
			certifiedReport.PrimaryVendor = VendorFilter;
			// Job and primary vendor are set before Initialize runs. If Initialize throws, the
			// error is reported and the report is still handed to the grid with those two values.
			try
			{
				JCMRepository.Initialize(certifiedReport);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
			e.NewObject = certifiedReport;
		}

		/// <summary>
		/// Builds the thirteen columns in code, only when none exist, with AutoGenerateColumns off
		/// so that only these bound properties appear. Event handlers find columns by the CRColumns
		/// Name values, while the Show Columns menu matches on HeaderText.
		/// </summary>
		private void SetupGridColumns()
		{
			if (dataGridViewCertifiedReport.Columns.Count == 0)
			{
				dataGridViewCertifiedReport.AutoGenerateColumns = false;

				var buttonAttachments = new DataGridViewButtonColumn();
				// The header is a single space, so the context menu would drop it after trimming.
				// It is therefore listed there by its Name as Attachments.
				buttonAttachments.HeaderText = " ";
				buttonAttachments.Name = CRColumns.AttachmentsBtn;
				buttonAttachments.Width = 30;
				buttonAttachments.DataPropertyName = "Attachments";
				// Every button shows the column's Text. The icon is drawn by CellPainting, and
				// CellClick writes the bound Attachments value.
				buttonAttachments.UseColumnTextForButtonValue = true;
				buttonAttachments.Resizable = DataGridViewTriState.False;

				var checkboxReceived = new DataGridViewCheckBoxColumn();
				checkboxReceived.HeaderText = "Received";
				checkboxReceived.Name = CRColumns.Received;
				checkboxReceived.DataPropertyName = "Received";
				checkboxReceived.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewTextboxWithListColumn textboxVendor = new DataGridViewTextboxWithListColumn();
				textboxVendor.HeaderText = "Vendor";
				textboxVendor.Name = CRColumns.Vendor;
				textboxVendor.DataPropertyName = "PrimaryVendor";
				textboxVendor.ListText = "Vendor List";
				List<ListSelectorColumn> vendorColumns = new List<ListSelectorColumn>();
				vendorColumns.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
				vendorColumns.Add(new ListSelectorColumn("Name", "Name", "", false));
				textboxVendor.ListColumns = vendorColumns;
				// The picker list is built from ComplianceData.VendorComboItems each time it
				// opens. The chosen item's Vendor code becomes the cell text.
				textboxVendor.ListGetDataSource = GetVendorDataSource;
				textboxVendor.ListSelectedItemText = (vc => ((IVendorComboItem)vc).Vendor);
				textboxVendor.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewTextboxWithListColumn textboxCommitment = new DataGridViewTextboxWithListColumn();
				// Header, list title and picker caption all pass through ReplaceCustomDescriptions
				// instead of fixed text.
				textboxCommitment.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]");
				textboxCommitment.Name = CRColumns.Commitment;
				textboxCommitment.DataPropertyName = "Commitment";
				textboxCommitment.ListText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I] List");
				List<ListSelectorColumn> commitmentColumns = new List<ListSelectorColumn>();
				commitmentColumns.Add(new ListSelectorColumn("Commitment", RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]"), "", false));
				commitmentColumns.Add(new ListSelectorColumn("Description", "Description", "", false));
				commitmentColumns.Add(new ListSelectorColumn("Vendor", "Vendor", "", false));
				textboxCommitment.ListColumns = commitmentColumns;
				// GetCommitmentDataSource limits the picker to commitments for the current job and
				// the vendor in the current row.
				textboxCommitment.ListGetDataSource = GetCommitmentDataSource;
				textboxCommitment.ListSelectedItemText = (c => ((ICommitmentComboItem)c).Commitment);
				textboxCommitment.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewComboBoxColumn comboboxVendorLevel = new DataGridViewComboBoxColumn();
				comboboxVendorLevel.HeaderText = "Vendor Level";
				comboboxVendorLevel.Name = CRColumns.VendorLevel;
				comboboxVendorLevel.DataPropertyName = "VendorLevel";
				// Items are ComboItem pairs of a short value and text. The bound VendorLevel must
				// be a short 1 or 2 to display, and CellValueChanged and RowEnter unbox it as
				// short.
				comboboxVendorLevel.ValueMember = "ValueMember";
				comboboxVendorLevel.DisplayMember = "DisplayMember";
				// DisplayStyle Nothing hides the drop-down arrow until the cell is edited.
				comboboxVendorLevel.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
				comboboxVendorLevel.SortMode = DataGridViewColumnSortMode.Automatic;
				comboboxVendorLevel.Items.AddRange(new ComboItem[]{ 
					new ComboItem((short)1, "Primary"),
					new ComboItem((short)2, "Secondary")
				});

				//*********
				//Note: The DataSource is NOT set in the columns creation.
				//*********
				DataGridViewComboBoxColumn comboboxSecondaryVendor = new DataGridViewComboBoxColumn();
				// RefreshData binds the column to every secondary vendor for the job, and
				// CellBeginEdit narrows a single cell's list. Values are doubles matched on
				// SecondaryVendorId.
				comboboxSecondaryVendor.HeaderText = "Secondary Vendor";
				comboboxSecondaryVendor.Name = CRColumns.SecondaryVendor;
				comboboxSecondaryVendor.DataPropertyName = "SecondaryVendorId";
				comboboxSecondaryVendor.ValueMember = "SecondaryVendorId";
				comboboxSecondaryVendor.DisplayMember = "SecondaryVendorName";
				comboboxSecondaryVendor.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
				comboboxSecondaryVendor.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewTextBoxColumn textboxRelationship = new DataGridViewTextBoxColumn();
				// CellValueChanged fills Relationship from the chosen secondary vendor, so the
				// column is never typed into.
				textboxRelationship.ReadOnly = true;
				textboxRelationship.HeaderText = "Relationship";
				textboxRelationship.Name = CRColumns.Relationship;
				textboxRelationship.DataPropertyName = "SecondaryVendorRelationship";

				DataGridViewTextBoxColumn textboxWeekEnding = new DataGridViewTextBoxColumn();
				textboxWeekEnding.HeaderText = "Week Ending";
				textboxWeekEnding.Name = CRColumns.WeekEndingDate;
				textboxWeekEnding.DataPropertyName = "WeekEndingDate";

				DataGridViewCheckBoxColumn checkboxFinal = new DataGridViewCheckBoxColumn();
				checkboxFinal.HeaderText = "Final";
				checkboxFinal.Name = CRColumns.Final;
				checkboxFinal.DataPropertyName = "Final";
				checkboxFinal.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewCheckBoxColumn checkboxNoWork = new DataGridViewCheckBoxColumn();
				checkboxNoWork.HeaderText = "No Work";
				checkboxNoWork.Name = CRColumns.NoWork;
				checkboxNoWork.DataPropertyName = "NoWork";
				checkboxNoWork.SortMode = DataGridViewColumnSortMode.Automatic;

				DataGridViewTextBoxColumn textboxReceivedDate = new DataGridViewTextBoxColumn();
				textboxReceivedDate.HeaderText = "Received Date";
				textboxReceivedDate.Name = CRColumns.DateReceived;
				textboxReceivedDate.DataPropertyName = "DateReceived";

				DataGridViewTextBoxColumn textboxReceivedById = new DataGridViewTextBoxColumn();
				textboxReceivedById.HeaderText = "Received By";
				textboxReceivedById.Name = CRColumns.ReceivedBy;
				textboxReceivedById.DataPropertyName = "ReceivedBy";
				textboxReceivedById.ReadOnly = true;
				textboxReceivedById.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

				DataGridViewCheckBoxColumn checkboxOverride = new DataGridViewCheckBoxColumn();
				checkboxOverride.HeaderText = "Override";
				checkboxOverride.Name = CRColumns.Override;
				checkboxOverride.DataPropertyName = "Override";
				checkboxOverride.SortMode = DataGridViewColumnSortMode.Automatic;

				// AddRange sets the default display order. A loaded grid state may then reorder or
				// hide columns.
				dataGridViewCertifiedReport.Columns.AddRange(new DataGridViewColumn[] {
					buttonAttachments, checkboxReceived, textboxVendor, textboxCommitment,
					comboboxVendorLevel, comboboxSecondaryVendor, 
                    textboxRelationship, textboxWeekEnding,
					checkboxFinal, checkboxNoWork, 
					textboxReceivedDate, textboxReceivedById,
                    checkboxOverride });

				// The saved layout is applied once and then discarded, so RetrieveGridState
				// switches to reading the live grid.
				if (InitialGridState != null) 
                {
                    DataGridViewGridStateComponent gridState = new DataGridViewGridStateComponent(dataGridViewCertifiedReport);
                    gridState.LoadGridState(InitialGridState);

					InitialGridState = null;
				}
			}
		}

		/// <summary>
		/// Wraps ComplianceData.VendorComboItems in a new sortable list each time the vendor picker
		/// asks for its data.
		/// </summary>
		private object GetVendorDataSource()
		{
			return new SortableBindingList<IVendorComboItem>(_complianceData.VendorComboItems);
		}

        /// <summary>
        /// Returns an empty list when no row is current. Otherwise the current row's vendor text and
        /// the job are the cache key; an empty string is a valid vendor. If the vendor differs,
        /// ignoring case, or the job differs from the last one, commitments for the job and that
        /// vendor are fetched and kept. For example, rows with vendor ABC and then abc share one
        /// fetch, while moving to XYZ or to another job fetches again.
        /// </summary>
        private object GetCommitmentDataSource()
        {
			object ds = new List<ICommitmentComboItem>();
			DataGridViewRow currRow = dataGridViewCertifiedReport.CurrentRow;
			if (currRow != null)
			{
				string vendorFilter = "";
				if (currRow.Cells[CRColumns.Vendor].Value != null)
				{
					vendorFilter = currRow.Cells[CRColumns.Vendor].Value.ToString();
				}
				if (!vendorFilter.Equals(_lastVendorFilterForCommitmentDS, StringComparison.CurrentCultureIgnoreCase) ||
					_lastJobFilterForCommitmentDS != ComplianceData.JobFilter)
				{
					_commitmentDS = new SortableBindingList<ICommitmentComboItem>(ComplianceData.JCMRepository.GetAllCommitmentComboItemsForJobAndVendor(ComplianceData.JobFilter, vendorFilter));
					_lastVendorFilterForCommitmentDS = vendorFilter;
					_lastJobFilterForCommitmentDS = ComplianceData.JobFilter;
				}
				ds = _commitmentDS;
			}
			return ds;
        }

		/// <summary>
		/// Called by the host and by both filter combos. Rebuilds the list only when the job,
		/// vendor, status or vendor level differs from the last successful load, or when
		/// _forceRefresh is set; otherwise the bound list is left untouched.
		/// </summary>
		public void RefreshData()
		{
			//update the number of rows selected
			if (ComplianceData != null && ComplianceData.UpdateSelectedCount != null)
			{
				ComplianceData.UpdateSelectedCount(dataGridViewCertifiedReport.SelectedRows.Count);
			}

			// if the BindingSource is not initialized then no need to continue - just exit
			if (dataGridViewCertifiedReport.Columns.Count == 0) return;

			// Combo indexes are used directly as StatusItems and VendorLevelItems values.
			int status = comboBoxStatus.SelectedIndex;
			int vendorLevel = comboBoxVendorLevel.SelectedIndex;

			if (_lastJobFilteredBy != JobFilter ||
				_lastVendorFilteredBy != VendorFilter ||
				_lastStatusFilteredBy != status ||
				_lastVendorLevelFilteredBy != vendorLevel ||
				_forceRefresh)
			{
				_forceRefresh = false;    // reset the force refresh 

				// The list and the grid's DataSource are both cleared before reloading, so an
				// empty job or a failed query leaves the grid empty.
				_bindingSource.Clear();
				dataGridViewCertifiedReport.DataSource = null;

				if (!string.IsNullOrEmpty(JobFilter))
				{
					// Access is checked again on every load. When it is denied, the grid keeps its
					// current read-only state.
					if (IsAccessAllowed())
					{
						SetGridReadOnly(false);
						// Relationship and Received By are filled by code, so they stay read-only
						// after the grid is unlocked.
						dataGridViewCertifiedReport.Columns[CRColumns.Relationship].ReadOnly = true;
						dataGridViewCertifiedReport.Columns[CRColumns.ReceivedBy].ReadOnly = true;
					}

					try
					{
						// The column-wide list is reset to all secondary vendors for the job so
						// that saved values display. CellBeginEdit narrows one cell's list while
						// it is edited.
						DataGridViewComboBoxColumn cbSecondaryVendor = dataGridViewCertifiedReport.Columns[CRColumns.SecondaryVendor] as DataGridViewComboBoxColumn;
						if (cbSecondaryVendor != null)
						{
							cbSecondaryVendor.DataSource = ComplianceData.SecondaryVendorsForJob;
							cbSecondaryVendor.DisplayMember = "SecondaryVendorName";
							cbSecondaryVendor.ValueMember = "SecondaryVendorId";

							//NOTE: See CellBeginEdit & CellEndEdit.
						}

						IEnumerable<ICertifiedReport> certifiedReports;
						// Status and vendor pick one of six repository queries. All ignores
						// compliance, and the other two statuses pass false or true for compliant.
						// A null or empty vendor filter queries the whole job, while a white-space
						// filter counts as a vendor.
						if (status == (int)StatusItems.All)
						{
							if (string.IsNullOrEmpty(VendorFilter))
							{
								certifiedReports = JCMRepository.GetAllCertifiedReportsByJob(JobFilter);
							}
							else
							{
								certifiedReports = JCMRepository.GetAllCertifiedReportsByJobVendor(JobFilter, VendorFilter);
							}
						}
						else
						{
							if (status == (int)StatusItems.OutOfCompliance)
							{
								if (string.IsNullOrEmpty(VendorFilter))
								{
									certifiedReports = JCMRepository.GetAllCertifiedReportsByJobCompliant(JobFilter, false);
								}
								else
								{
									certifiedReports = JCMRepository.GetAllCertifiedReportsByJobVendorCompliant(JobFilter, VendorFilter, false);
								}
							}
							else
							{
								if (string.IsNullOrEmpty(VendorFilter))
								{
									certifiedReports = JCMRepository.GetAllCertifiedReportsByJobCompliant(JobFilter, true);
								}
								else
								{
									certifiedReports = JCMRepository.GetAllCertifiedReportsByJobVendorCompliant(JobFilter, VendorFilter, true);
								}
							}
						}

                        // Vendor level is filtered in memory, where each Where passes every report
                        // unless its own level is picked. Example: with vendorLevel 2, the first
                        // Where passes all reports (2 != 1), and the second keeps only reports
                        // whose VendorLevel equals (short)2. With 0 (All) both pass everything.
                        // Results are sorted by week-ending date, and each must be a
                        // CertifiedReport to survive the Cast.
                        _bindingSource.DataSource = new SortableBindingList<CertifiedReport>(
                            certifiedReports
                            .Where(cr => vendorLevel != (int)VendorLevelItems.Primary || cr.VendorLevel.Equals((short)VendorLevelItems.Primary))
                            .Where(cr => vendorLevel != (int)VendorLevelItems.Secondary || cr.VendorLevel.Equals((short)VendorLevelItems.Secondary))
                            .OrderBy(cr => cr.WeekEndingDate)
                            .Cast<CertifiedReport>());

                        // The grid is bound only after the list is filled. The last-filter values
                        // are stored only on success, so a failed query runs again on the next
                        // call.
                        dataGridViewCertifiedReport.DataSource = _bindingSource;
						_lastJobFilteredBy = JobFilter;
						_lastVendorFilteredBy = VendorFilter;
						_lastStatusFilteredBy = status;
						_lastVendorLevelFilteredBy = vendorLevel;
					}
					catch (Exception ex)
					{
						HandleException(ex);
					}
				}
				else
				{
					// Only the job is remembered here, and status and vendor level keep their
					// earlier values. Choosing a job later therefore still triggers a load.
					SetGridReadOnly(true);
					_lastJobFilteredBy = JobFilter;
				}
			}
		}

		/// <summary>
		/// A row counts as new when its report has never been stored (DateTimeStamp equals
		/// DateTime.MinValue) or when no CertifiedReport is bound, as on the placeholder row.
		/// SaveCertifiedReport uses the same stamp test to choose Add or Update.
		/// </summary>
		private bool IsNewRow(int rowIndex)
		{
			bool rtn = false;
			DataGridViewRow row = dataGridViewCertifiedReport.Rows[rowIndex];
			CertifiedReport cr = row.DataBoundItem as CertifiedReport;
			if (cr != null)
			{
				if (cr.DateTimeStamp == DateTime.MinValue) rtn = true;
			}
			else
				rtn = true;
			return rtn;
		}

		/// <summary>
		/// Vendor and commitment can be edited only on new rows; once a report is stored they are
		/// locked.
		/// </summary>
		private void RefreshVendorAndCommitmentReadOnlyStatus(int rowIndex)
		{
			if (dataGridViewCertifiedReport.Rows[rowIndex] != null)
			{
				if (IsNewRow(rowIndex))
				{
					dataGridViewCertifiedReport[CRColumns.Vendor, rowIndex].ReadOnly = false;
					dataGridViewCertifiedReport[CRColumns.Commitment, rowIndex].ReadOnly = false;
				}
				else
				{
					dataGridViewCertifiedReport[CRColumns.Vendor, rowIndex].ReadOnly = true;
					dataGridViewCertifiedReport[CRColumns.Commitment, rowIndex].ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Skipped while ComplianceData's DelayErrorMsgStarted is true. Errors from the DM lookup
		/// are shown and logged instead of being passed on.
		/// </summary>
		private void linkLabelDMQuery_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!_complianceData.DelayErrorMsgStarted)
			{
				try
				{
					Sage.Business.CRE.AccountsPayable.DisplayDMDocument dmDoc = new Sage.Business.CRE.AccountsPayable.DisplayDMDocument();
					dmDoc.SetDataConnection();
					dmDoc.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					Sage.Diagnostics.EventLogger.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Runs the same DM lookup as the link label, but without the DelayErrorMsgStarted check.
		/// </summary>
		private void buttonDMQuery_Click(object sender, EventArgs e)
		{
			try
			{
				Sage.Business.CRE.AccountsPayable.DisplayDMDocument dmDoc = new Sage.Business.CRE.AccountsPayable.DisplayDMDocument();
				dmDoc.SetDataConnection();
				dmDoc.DisplayComplianceDocument(_DocType, ComplianceData.VendorFilter, ComplianceData.JobFilter);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Sage.Diagnostics.EventLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Matches the clicked item to a column by HeaderText, or to the attachments column by the
		/// Attachments label, then flips both the check mark and the column's visibility. If two
		/// columns share a header text, only the first in collection order is toggled.
		/// </summary>
		private void hideShowColumns_click(object sender, EventArgs e)
		{
			ToolStripMenuItem checkbox = (ToolStripMenuItem)sender;
			foreach (DataGridViewColumn col in dataGridViewCertifiedReport.Columns)
			{
				if ((col.Name.Equals(CRColumns.AttachmentsBtn) && checkbox.Text.Equals("Attachments")) ||
					col.HeaderText.Equals(checkbox.Text))
				{
					bool value = !checkbox.Checked;
					checkbox.Checked = value;
					col.Visible = value;
					break;
				}
			}
		}

		/// <summary>
		/// A left click on a row header switches to EditOnKeystrokeOrF2 so selecting the row opens
		/// no editor. It then ends any edit with _rowHeaderclick set, so DataError can ignore date
		/// errors from that commit. A left click on a column header commits the pending edit first,
		/// and any other click restores EditOnEnter.
		/// </summary>
		private void dataGridViewCertifiedReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null)
			{
				if (e.Button == MouseButtons.Left && e.ColumnIndex == -1)
				{
					dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
					_rowHeaderclick = true;
					dgv.EndEdit();
					_rowHeaderclick = false;
				}
				//if the check all checkbox is clicked
				else if (e.Button == MouseButtons.Left && e.RowIndex == -1)
				{
					dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
					dgv.EditMode = DataGridViewEditMode.EditOnEnter;
				}
				else
				{
					dgv.EditMode = DataGridViewEditMode.EditOnEnter;
				}

				//show context menu on Right Click for any case where a Header has been clicked.
				if (e.Button == MouseButtons.Right && e.RowIndex == -1)
				{
					// The menu is rebuilt on every right-click on a header. Both arrays are
					// indexed by DisplayIndex, so items follow the on-screen order and hidden
					// columns are listed unchecked. Columns whose trimmed header is empty are left
					// out.
					ContextMenuStrip m = new ContextMenuStrip();
					m.Closed += (s, args) => BeginInvoke(new MethodInvoker(m.Dispose));
					ToolStripMenuItem mShowColumns = new ToolStripMenuItem();
					mShowColumns.Text = "Show Columns";

					int colCount = dgv.Columns.Count;
					string[] colHeaderNames = new string[colCount];
					bool[] colIsVisible = new bool[colCount];

					foreach (DataGridViewColumn col in dgv.Columns)
					{
						colIsVisible[col.DisplayIndex] = col.Visible;

						if (col.Name.Equals(CRColumns.AttachmentsBtn))
						{
							colHeaderNames[col.DisplayIndex] = "Attachments";
						}
						else
						{
							colHeaderNames[col.DisplayIndex] = col.HeaderText.Trim();
						}
					}

					for (int i = 0; i < colCount; i++)
					{
						if (!string.IsNullOrEmpty(colHeaderNames[i]))
						{
							ToolStripMenuItem checkbox = new ToolStripMenuItem();
							checkbox.Text = colHeaderNames[i];
							checkbox.Checked = colIsVisible[i];
							checkbox.Click += hideShowColumns_click;
							mShowColumns.DropDownItems.Add(checkbox);
						}
					}

					m.Items.Add(mShowColumns);
					m.Show(System.Windows.Forms.Cursor.Position);
				}
			}
		}

		private void dataGridViewCertifiedReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}

		/// <summary>
		/// Returns ComplianceData's verdict and shows its error text when the vendor is rejected.
		/// The caller cancels the cell change on false.
		/// </summary>
		private bool ValidateVendor(string vendor)
		{
			string errMsg = "";
			bool rtn = ComplianceData.ValidateVendor(vendor, out errMsg);
			if (!rtn)
			{
				ComplianceData.DisplayErrorMessage(errMsg);
			}
			return rtn;
		}

		/// <summary>
		/// Same pattern for a commitment, checked against the current job and the given vendor.
		/// </summary>
		private bool ValidateCommitment(string commitment, string vendor)
		{
			string errMsg = "";
			bool rtn = ComplianceData.ValidateCommitment(commitment, vendor, JobFilter, out errMsg);
			if (!rtn)
			{
				ComplianceData.DisplayErrorMessage(errMsg);
			}
			return rtn;
		}

		private void dataGridViewCertifiedReport_Enter(object sender, EventArgs e)
		{
			_focusInGrid = true;
		}

		private void dataGridViewCertifiedReport_Leave(object sender, EventArgs e)
		{
			_focusInGrid = false;
		}

		/// <summary>
		/// When focus is outside the grid, errors are marked for delayed display during the check,
		/// and the flag is always reset in finally. Any exception also cancels the cell change.
		/// </summary>
		private void dataGridViewCertifiedReport_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;

			if (dgv != null)
			{
				try
				{
					if (!_focusInGrid)
					{
						_complianceData.DelayDisplayError = true;
					}
					if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.WeekEndingDate) ||
						dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.DateReceived))
					{
						// An empty date is allowed. Any text that DateParser maps to
						// DateTime.MinValue is rejected with a message, and the cell keeps focus.
						if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
						{
							DateTime newValue = DateParser.Parse(e.FormattedValue.ToString());
							if (newValue == DateTime.MinValue)
							{
								ComplianceData.DisplayErrorMessage(string.Format("{0} is not a valid date", e.FormattedValue.ToString()));
								e.Cancel = true;
							}
						}
					}
					else
					{
						// Vendor and commitment are validated only while their cells are editable,
						// which RowEnter limits to new rows.
						if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.Vendor) &&
							!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
						{
							if (!ValidateVendor(e.FormattedValue.ToString()))
							{
								e.Cancel = true;
							}
						}
						else if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.Commitment) &&
							!dgv[e.ColumnIndex, e.RowIndex].ReadOnly)
						{
							// The commitment is checked against the vendor already in the row, or
							// against an empty string when that cell is null.
							string vendorValue = "";
							if (dgv[CRColumns.Vendor, e.RowIndex].Value != null)
							{
								vendorValue = dgv[CRColumns.Vendor, e.RowIndex].Value.ToString();
							}
							if (!ValidateCommitment(e.FormattedValue.ToString(), vendorValue))
							{
								e.Cancel = true;
							}
						}
					}
				}
				catch (Exception ex)
				{
					e.Cancel = true;
					ComplianceData.HandleException(ex);
				}
				finally
				{
					_complianceData.DelayDisplayError = false;
				}
			}
		}

		/// <summary>
		/// Writing the empty string raises CellValueChanged for the commitment column, which resets
		/// the row's secondary vendor list and value.
		/// </summary>
		private void ClearCommitmentValue(int rowIndex)
		{
			dataGridViewCertifiedReport.Rows[rowIndex].Cells[CRColumns.Commitment].Value = "";
		}

		/// <summary>
		/// With setToAll, binds the cell to every secondary vendor for the job. Otherwise it binds
		/// to the vendors of the row's commitment with a blank id-0 entry first, or to only that
		/// blank entry when there is no commitment. clearValue sets the value to 0, the blank
		/// entry's id in the narrowed lists.
		/// </summary>
		private void RefreshSecondaryVendorDataSource(int rowIndex, bool setToAll, bool clearValue)
		{
			DataGridView dgv = dataGridViewCertifiedReport;
			DataGridViewComboBoxCell cbCell = dgv.Rows[rowIndex].Cells[CRColumns.SecondaryVendor] as DataGridViewComboBoxCell;

			if (cbCell != null)
			{
				if (setToAll)
				{
					cbCell.DataSource = ComplianceData.SecondaryVendorsForJob;
					cbCell.DisplayMember = "SecondaryVendorName";
					cbCell.ValueMember = "SecondaryVendorId";
					if (clearValue)
					{
						cbCell.Value = 0;
					}
				}
				else
				{
					string commitmentStr = "";
					if (dgv[CRColumns.Commitment, rowIndex].Value != null)
					{
						commitmentStr = dgv[CRColumns.Commitment, rowIndex].Value.ToString();
					}
					if (string.IsNullOrEmpty(commitmentStr))
					{
						// DataSource is set to null first so the cell drops its old list before
						// the new one is bound. The id-0 entry gives an empty selection something
						// to match.
						cbCell.DataSource = null;
						List<JCSecondaryVendor> ds = new List<JCSecondaryVendor>();
						JCSecondaryVendor sv = new JCSecondaryVendor();
						sv.SecondaryVendorId = 0;
						sv.SecondaryVendorName = "";
						sv.PrimaryVendor = "";
						ds.Add(sv);
						cbCell.DataSource = ds;
						cbCell.DisplayMember = "SecondaryVendorName";
						cbCell.ValueMember = "SecondaryVendorId";
						if (clearValue)
						{
							cbCell.Value = 0;
						}
					}
					else
					{
						cbCell.DataSource = null;
						// GetSecondaryVendors takes only the commitment text. The blank entry is
						// inserted at index 0 so it appears first.
						List<JCSecondaryVendor> ds = JCMRepository.GetSecondaryVendors(commitmentStr).ToList<JCSecondaryVendor>();
						JCSecondaryVendor sv = new JCSecondaryVendor();
						sv.SecondaryVendorId = 0;
						sv.SecondaryVendorName = "";
						sv.PrimaryVendor = "";
						ds.Insert(0, sv);
						cbCell.DataSource = ds;
						cbCell.DisplayMember = "SecondaryVendorName";
						cbCell.ValueMember = "SecondaryVendorId";
						if (clearValue)
						{
							cbCell.Value = 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps dependent cells in step. Changing the vendor clears the commitment, and that
		/// clearing comes back through this handler and resets the secondary vendor to the job-wide
		/// list with value 0.
		/// </summary>
		private void dataGridViewCertifiedReport_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dgv = dataGridViewCertifiedReport;

			if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.Vendor))
			{
				ClearCommitmentValue(e.RowIndex);
			}
			else if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.Commitment))
			{
				RefreshSecondaryVendorDataSource(e.RowIndex, true, true);
			}
			else if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.VendorLevel))
			{
				object value = dgv.Rows[e.RowIndex].Cells[CRColumns.VendorLevel].Value;
				if (value != null)
				{
					// Level 1 (Primary) sets the secondary vendor to 0 and locks it, and any other
					// level unlocks it. The cell value must be a boxed short for the unboxing
					// cast.
					if (((short)value).Equals((short)VendorLevelItems.Primary))
					{
						dgv.Rows[e.RowIndex].Cells[CRColumns.SecondaryVendor].Value = 0;
						dgv.Rows[e.RowIndex].Cells[CRColumns.SecondaryVendor].ReadOnly = true;
					}
					else
						dgv.Rows[e.RowIndex].Cells[CRColumns.SecondaryVendor].ReadOnly = false;
				}
			}
			else if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.SecondaryVendor))	
			{
				object value = dgv.Rows[e.RowIndex].Cells[CRColumns.SecondaryVendor].Value;
				// Relationship is looked up only for a non-zero id; null, zero or an id the
				// repository does not find blanks it. The value is unboxed as double to match
				// SecondaryVendorId.
				if (value != null && (double)value != 0)
				{
					JCSecondaryVendor sv = JCMRepository.GetSecondaryVendor((double)value);
					if (sv != null)
						dgv.Rows[e.RowIndex].Cells[CRColumns.Relationship].Value = sv.Relationship;
					else
						dgv.Rows[e.RowIndex].Cells[CRColumns.Relationship].Value = "";
				}
				else
					dgv.Rows[e.RowIndex].Cells[CRColumns.Relationship].Value = "";
			}
			else if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.Received))
			{
				//Wizard Code 

				//1. If Received is checked on, Date Received and Received By default to "today" and the logged in user.
				//2. If Received is checked off, delete the values in Date Received and Received By without messages.

				object value = dgv.Rows[e.RowIndex].Cells[CRColumns.Received].Value;
				if (value != null)
				{
					if ((bool)value)
					{
						// An existing received date is kept, but Received By is overwritten with
						// the current user each time the box is checked. Both writes go to the
						// current row's cells.
						object dateReceived = dgv.CurrentRow.Cells[CRColumns.DateReceived].Value;
						if (dateReceived == null)
							dgv.CurrentRow.Cells[CRColumns.DateReceived].Value = DateTime.Today;
						dgv.CurrentRow.Cells[CRColumns.ReceivedBy].Value = Sage.Business.Security.SecurityServices.CurrentUserDescription();
					}
					else
					{
						dgv.CurrentRow.Cells[CRColumns.DateReceived].Value = null;
						dgv.CurrentRow.Cells[CRColumns.ReceivedBy].Value = "";
					}
				}
			}
		}

		/// <summary>
		/// For the week-ending column and the column named LWColumns.DateReceived, turns typed text
		/// into a DateTime with DateParser so the bound property receives a date. Text that parses
		/// to DateTime.MinValue is left for the grid's default parsing.
		/// </summary>
		private void dataGridViewCertifiedReport_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null)
			{
				if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.WeekEndingDate) ||
					dgv.Columns[e.ColumnIndex].Name.Equals(Sage.Windows.Forms.CRE.AccountsPayable.LWColumns.DateReceived))
				{
					if (e != null && e.Value != null)
					{
						DateTime formattedValue = DateParser.Parse(e.Value.ToString());
						if (formattedValue != DateTime.MinValue)
						{
							e.Value = formattedValue;
							e.ParsingApplied = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reapplies the vendor and commitment lock on every row entry. The secondary vendor is
		/// locked unless the level holds a value other than 1, so a null level, as on a fresh row,
		/// keeps it locked; for example, level 2 unlocks it.
		/// </summary>
		private void dataGridViewCertifiedReport_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			RefreshVendorAndCommitmentReadOnlyStatus(e.RowIndex);

            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                object value = dgv.Rows[e.RowIndex].Cells[CRColumns.VendorLevel].Value;
                bool secondaryVendorReadOnly = true;
                if (value != null)
                {
                    if (!((short)value).Equals((short)VendorLevelItems.Primary))
                        secondaryVendorReadOnly = false;
                }
                dgv.Rows[e.RowIndex].Cells[CRColumns.SecondaryVendor].ReadOnly = secondaryVendorReadOnly;
            }
		}

		/// <summary>
		/// Saves the row when the user leaves it with uncommitted changes. Cancelling on failure
		/// keeps the user on the row. When focus has left the whole control, error display is
		/// delayed during the save and always reset in finally.
		/// </summary>
		private void dataGridViewCertifiedReport_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;
			if (dgv != null)
			{
				try
				{
					if (!this.ContainsFocus)
					{
						_complianceData.DelayDisplayError = true;
					}
					DataGridViewRow row = dgv.Rows[e.RowIndex];
					if (row != null && dgv.IsCurrentRowDirty)
					{
						CertifiedReport cr = row.DataBoundItem as CertifiedReport;
						if (!SaveCertifiedReport(cr))
						{
							e.Cancel = true;
						}
					}
				}
				catch (Exception ex)
				{
					e.Cancel = true;
					ComplianceData.HandleException(ex);
				}
				finally
				{
					_complianceData.DelayDisplayError = false;
				}
			}
		}

		/// <summary>
		/// Returns true when the report was saved or when cr is null. Valid reports are added when
		/// DateTimeStamp is MinValue and updated otherwise, and then the host's UpdateLastSaved
		/// callback runs if it is set. An invalid report shows the validator's first error and
		/// returns false.
		/// </summary>
		private bool SaveCertifiedReport(CertifiedReport cr)
		{
			bool rtn = true;    // signals that the update was made with no errors - the record is saved
			if (cr != null)
			{
				//set compliant if either received or No Work is checked
				if (cr.Received || cr.NoWork)
				{
					cr.Compliant = true;
				}
				else
				{
					cr.Compliant = false;
				}

				try
				{
					CertifiedReportValidator cvr = new CertifiedReportValidator();
					if (cvr.IsValid(cr))
					{
						if (cr.DateTimeStamp == DateTime.MinValue)
						{
							JCMRepository.Add(cr);
						}
						else
						{
							JCMRepository.Update(cr);
						}

						if (ComplianceData.UpdateLastSaved != null)
						{
							ComplianceData.UpdateLastSaved();
						}
					}
					else
					{
						rtn = false;
						ComplianceData.DisplayErrorMessage(cvr.GetFirstError(cr));
					}
				}
				catch (DataConflictWithObjectException exDataConflict)
				{
					ComplianceData.DisplayErrorMessage(string.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_CONCURRENCY_ERROR, "certified report"));
					CertifiedReport staleCr = exDataConflict.Data as CertifiedReport;
					dataGridViewCertifiedReport.CancelEdit();
					if (staleCr != null)
					{
						cr.CopyData(staleCr);
					}
					else
					{
						_bindingSource.Remove(cr);
					}
					rtn = false;
				}
				catch (Exception ex)
				{
					HandleException(ex);
					rtn = false;
				}
			}
			return rtn;
		}

		/// <summary>
		/// Cancel takes DeleteRow's result, so the row stays in the grid when the repository delete
		/// fails.
		/// </summary>
		private void dataGridViewCertifiedReport_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
			if (e.Row != null)
			{
				e.Cancel = DeleteRow(e.Row);
			}
		}

		/// <summary>
		/// Returns true to mean cancel, that is, the delete failed and the row must stay. On a
		/// conflict the row is reloaded from the stored copy when one is available. Rows without a
		/// CertifiedReport return false and leave the grid with no repository call.
		/// </summary>
		private bool DeleteRow(DataGridViewRow row)
		{
			bool rtn = false;
			CertifiedReport cr = row.DataBoundItem as CertifiedReport;
			if (cr != null)
			{
				try
				{
					JCMRepository.Remove(cr);
				}
				catch (DataConflictWithObjectException exDataConflict)
				{
					ComplianceData.DisplayErrorMessage(string.Format(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_CONCURRENCY_ERROR, "certified report"));
					CertifiedReport staleRC = exDataConflict.Data as CertifiedReport;
					dataGridViewCertifiedReport.CancelEdit();
					if (staleRC != null)
					{
						cr.CopyData(staleRC);
					}
					rtn = true;
				}
				catch (Exception ex)
				{
					HandleException(ex);
					rtn = true;
				}
			}
			return rtn;
		}

		/// <summary>
		/// Works only when the grid is editable. Asks once for the whole selection, then deletes
		/// each selected row from the repository and removes it from the grid only when that
		/// succeeded. Focus moves to the grid first, and an open editor on the current row is
		/// cancelled so its pending value is discarded.
		/// </summary>
		private void buttonCRDelete_Click(object sender, EventArgs e)
		{
			if (!dataGridViewCertifiedReport.ReadOnly)
			{
				DataGridView dgv = dataGridViewCertifiedReport;
				if (dgv.SelectedRows.Count == 0)
				{
					ComplianceData.DisplayErrorMessage(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
				}
				else
				{
					DialogResult dlgResult = MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo);
					if (dlgResult == DialogResult.Yes)
					{
						dgv.Focus();
						foreach (DataGridViewRow row in dgv.SelectedRows)
						{
							if (row == dgv.CurrentRow && dgv.CurrentCell.IsInEditMode)
							{
								dgv.CancelEdit();
							}

							//Fix applied to avoid negative index values.
							if (row.Index >= 0)
							{
								if (row == dgv.CurrentRow && dgv.SelectedRows.Count > 1)
								{
									//work around for Net Framework bug (if current row is selected and we delete
									//then we get a null ref exception. so by setting CurrentCell to null
									//we avoid the exception.)
									dgv.CurrentCell = null;
								}

								// The placeholder new row has no stored report, so it is skipped.
								if (!row.IsNewRow)
								{
									bool cancel = DeleteRow(row);

									if (!cancel)
									{
										dgv.Rows.Remove(row);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Offers the exception first to the data-access handler and then to
		/// PervasiveExceptionHandler, each reporting through TaskMessageBox.ReportError. If neither
		/// handles it, it is traced and thrown on to the caller.
		/// </summary>
		private void HandleException(Exception ex)
		{
			bool handled = Sage.Diagnostics.ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, MessageCaption, new Sage.Diagnostics.ReportError(TaskMessageBox.ReportError));
			if (!handled)
			{
				PervasiveExceptionHandler handler = new PervasiveExceptionHandler();
				handled = handler.HandleException(ex, MessageCaption, new Sage.Diagnostics.ReportError(TaskMessageBox.ReportError));
				if (!handled)
				{
					Sage.Diagnostics.ErrorTrace.WriteLine(this, "Unexpected exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
					throw ex; //rethrow
				}
			}
		}

		/// <summary>
		/// Both filter combos reload through RefreshData, which compares the new index with the
		/// last loaded one.
		/// </summary>
		private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void comboBoxVendorLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Narrows only this cell's list to the secondary vendors of the row's commitment for the
		/// duration of the edit, and keeps the current value.
		/// </summary>
		private void dataGridViewCertifiedReport_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null && dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.SecondaryVendor))
			{
				RefreshSecondaryVendorDataSource(e.RowIndex, false, false);
			}
		}

		/// <summary>
		/// After the edit, the cell goes back to the job-wide list without clearing its value. That
		/// list is refreshed first if the chosen id is missing from it.
		/// </summary>
		private void dataGridViewCertifiedReport_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null && dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.SecondaryVendor))
			{
				if (dgv[e.ColumnIndex, e.RowIndex].Value != null)
				{
					IEnumerable<JCSecondaryVendor> match = 
						ComplianceData.SecondaryVendorsForJob.Where(sv => sv.SecondaryVendorId.Equals((double)dgv[e.ColumnIndex, e.RowIndex].Value));
					if (match.Count() == 0)
					{
                        //The original data will not have a match because it was originally loaded up with the wrong list
                        //of SecondaryVendorsForJobAll - so refresh the list of SecondaryVendorsForJob which will then have
                        //a match.
                        ComplianceData.RefreshSecondaryVendorListForJob();
					}
				}
				RefreshSecondaryVendorDataSource(e.RowIndex, true, false);
			}
		}

		/// <summary>
		/// Only date-column errors with the exact Parsing|Commit context are ignored, and only
		/// while _rowHeaderclick is set. Every other data error is traced and shown in a message
		/// box in place of the grid's default error dialog.
		/// </summary>
		private void dataGridViewCertifiedReport_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (_rowHeaderclick && 
				(dgv != null && (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.WeekEndingDate) || dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.DateReceived))
					&& e.Context == (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)))
			{
				//ignore this exception, it happens when the user clicks the datagridview select all button. 
			}
			else
			{
				Trace.WriteLine(string.Format("DataError for col = {0}; row = {1}", e.ColumnIndex, e.RowIndex));
				MessageBox.Show(string.Format("Context: {0} message: {1}", e.Context, e.Exception.Message));
			}
		}

        /// <summary>
        /// Moves the whole selection one way, chosen by CanUnreceive. Either every selected report
        /// is unreceived (flag, date and user cleared), or every one is received, with a missing
        /// date set to today and a missing user set to the current user.
        /// </summary>
        private void buttonReceive_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dataGridViewCertifiedReport;
            if (!dgv.ReadOnly)
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    ComplianceData.DisplayErrorMessage(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_NO_ROWS_SELECTED_BTN_CLICK);
                }
                else
                {
					bool canUnreceive = _complianceData.CanUnreceive(dataGridViewCertifiedReport, CRColumns.Received);
                    bool changeMade = false;
                    foreach (DataGridViewRow row in dgv.SelectedRows)
                    {
						// Reports are changed on the bound objects directly, so CellValueChanged's
						// Received handling does not run and this loop sets date and user itself.
						// Example: with CanUnreceive false, a report that is received and dated
						// but has no user only gets ReceivedBy filled, and is saved.
						CertifiedReport cr = row.DataBoundItem as CertifiedReport;
						if (cr != null)
						{
							bool changedLocally = false;
							if (canUnreceive)
							{
								if (cr.Received)
								{
									cr.Received = false;
									changedLocally = true;
								}
								if (cr.DateReceived != null)
								{
									cr.DateReceived = null;
									changedLocally = true;
								}
								if (!string.IsNullOrEmpty(cr.ReceivedBy))
								{
									cr.ReceivedBy = string.Empty;
									changedLocally = true;
								}
							}
							else
							{
								if (!cr.Received)
								{
									cr.Received = true;
									changedLocally = true;
								}
								if (cr.DateReceived == null)
								{
									cr.DateReceived = DateTime.Today;
									changedLocally = true;
								}
								if (string.IsNullOrEmpty(cr.ReceivedBy))
								{
									cr.ReceivedBy = Sage.Business.Security.SecurityServices.CurrentUserDescription();
									changedLocally = true;
								}
							}
							if (changedLocally)
							{
								changeMade = true;
								// Each changed report is saved on its own; a failed save shows its
								// message but does not stop the loop.
								SaveCertifiedReport(cr);
							}
						}
                    }

                    if (changeMade)
                    {
                        dgv.Refresh();
                        ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridViewCertifiedReport, CRColumns.Received);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation when Delete is pressed with rows selected. No marks the key
        /// handled so the grid does not delete. Yes lets the grid delete, and UserDeletingRow
        /// removes each row from the repository.
        /// </summary>
        private void dataGridViewCertifiedReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Delete.Equals(e.KeyCode))
            {
                //Gridview has rows selected and Delete key was pressed.
                DataGridView dgv = dataGridViewCertifiedReport;
                if (dgv.SelectedRows.Count > 0)
                {
                    //row selection & Delete key press
                    DialogResult dlgResult = MessageBox.Show(Sage.Windows.Forms.CRE.AccountsPayable.Resources.Resource.IDS_DELETE_SELECTED_ARE_YOU_SURE, ComplianceData.MessageCaption, MessageBoxButtons.YesNo);
                    if (dlgResult == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

		private void dataGridViewCertifiedReport_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null)
			{
				// Opens the attachments dialog with the row's notes and a new ArrayList of its
				// links, read-only when the grid is. If the user changed them, the formatted
				// result is written into the cell bound to Attachments; the current cell is
				// flagged dirty before that write on a new row and cleared after it.
				if (e.ColumnIndex > -1 && e.RowIndex > -1) { //make sure it's not the columns header or row header
					if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.AttachmentsBtn)) {
						CertifiedReport cr = dgv.Rows[e.RowIndex].DataBoundItem as CertifiedReport;
						AttachmentsManagedUI workCompleteAttachmentsUI = new AttachmentsManagedUI();
						workCompleteAttachmentsUI.ReadOnly = dgv.ReadOnly;
						if (cr != null)
						{
							if (cr.Links != null)
							{
								workCompleteAttachmentsUI.Links = new ArrayList(cr.Links);
							}
							workCompleteAttachmentsUI.Notes = cr.Notes;
						}
						workCompleteAttachmentsUI.LaunchAttachmentsDialog(this.Handle, "Certified Reports");
						if (workCompleteAttachmentsUI.HasNotesOrFileLinksChanged)
						{
							bool isNewRow = dgv.CurrentRow.IsNewRow;
							if (isNewRow)
							{
								dgv.NotifyCurrentCellDirty(true);
							}
							dgv[e.ColumnIndex, e.RowIndex].Value = AttachmentsHelper.FormatAttachments(workCompleteAttachmentsUI.Notes, workCompleteAttachmentsUI.Links);
							if (isNewRow)
							{
								dgv.NotifyCurrentCellDirty(false);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws the attachments cell itself: the standard background and button first, then one of
		/// the two icons, then the right and bottom grid lines. It sets Handled so the default
		/// painting is skipped.
		/// </summary>
		private void dataGridViewCertifiedReport_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (dgv != null)
			{
				if (e.ColumnIndex > -1 && e.RowIndex > -1) { //make sure it's not the columns header or row header
					if (dgv.Columns[e.ColumnIndex].Name.Equals(CRColumns.AttachmentsBtn)) {
						DataGridViewRow row = dgv.Rows[e.RowIndex];
						if (row != null)
						{
							bool hasAttachments = false;
							if (row.DataBoundItem != null)
							{
								CertifiedReport cr = row.DataBoundItem as CertifiedReport;
								if (cr != null)
								{
									// && binds tighter than ||, so a report counts as having
									// attachments when it has notes, or a non-null list holding at
									// least one link.
									if (!string.IsNullOrEmpty(cr.Notes) || cr.Links != null && cr.Links.Count > 0) {
										hasAttachments = true;
									}
								}
							}
							//paint the cell background and content first
							Rectangle rect = new Rectangle(e.CellBounds.X, e.CellBounds.Y,
								e.CellBounds.Width, e.CellBounds.Height);
							e.PaintBackground(rect, false);
							e.PaintContent(rect);

							//then paint the custom image on top of content.
							int columnWidth = dgv.Columns[e.ColumnIndex].Width;
							if (hasAttachments)
							{
								// The icon is placed 8 pixels left of the column's middle and 3
								// pixels down. For the 30-pixel column that is 15 - 8, or 7 pixels
								// from the cell's left edge.
								e.Graphics.DrawImage(_attachmentsExistImg, rect.X + columnWidth / 2 - 8, rect.Y + 3);
							}
							else
							{
								e.Graphics.DrawImage(_attachmentsImg, rect.X + columnWidth / 2 - 8, rect.Y + 3);
							}

							//and finally draw the gridline since stock paint functions normally don't paint gridlines.
							using (SolidBrush gridLine = new SolidBrush(dgv.GridColor))
							using (Pen gridLinePen = new Pen(gridLine))
							{
								e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
								e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
							}
							e.Handled = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps the Receive button text and the host's selected-row count in step with the
		/// selection.
		/// </summary>
		private void dataGridViewCertifiedReport_SelectionChanged(object sender, EventArgs e)
		{
			ComplianceData.RefreshButtonReceiveText(buttonReceive, dataGridViewCertifiedReport, CRColumns.Received);
			if (ComplianceData.UpdateSelectedCount != null)
			{
				ComplianceData.UpdateSelectedCount(dataGridViewCertifiedReport.SelectedRows.Count);
			}
		}

		private void buttonExportToExcel_Click(object sender, EventArgs e)
		{
			DataGridView dgv = dataGridViewCertifiedReport;
			try {
				ExcelExportUtility.Export(dgv, 2, _DocType);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				Sage.Diagnostics.EventLogger.LogException(ex);
			}
		}
		#endregion
	}
}
