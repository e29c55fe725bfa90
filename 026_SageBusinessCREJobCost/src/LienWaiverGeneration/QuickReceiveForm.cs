/*
 * Shows the lien waivers for one invoice in a grid so the user can tick Received and Final, then
 * closes with OK or Cancel for the caller to read. The caller assigns LienWaivers, which binds the
 * grid. On Load the grid's columns are built once and any saved column layout is reapplied. On
 * every close the layout is saved again under the same settings key. While the form is open, a
 * CellValueChanged handler fills or clears the received date and user. A CellFormatting handler
 * blanks near-zero amounts and null dates, and a right-click header menu shows or hides columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.AOF;
using Sage.AOF;

namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
    public partial class QuickReceiveForm : Form
    {       
        #region "Members"
        /// <summary>
        /// Holds the sequence most recently assigned through LienWaivers, which the getter returns
        /// as is.
        /// </summary>
        private IEnumerable<LienWaiverQuickReceive> _lienWaivers;
        /// <summary>
        /// When true, Cancel first asks the user to confirm before discarding the ticks; when
        /// false, Cancel closes at once.
        /// </summary>
        private bool _cancelMeansForgetSelections;
        #endregion

        #region "Properties"
        public IEnumerable<LienWaiverQuickReceive> LienWaivers
        {
            get
            {
                return _lienWaivers;
            }
            set
            {
                // Each assignment builds a new BindingSource over a SortableBindingList made from
                // the value, so the grid is rebound on every set.
                _lienWaivers = value;
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = new SortableBindingList<LienWaiverQuickReceive>(_lienWaivers);
                // Auto-generation is turned off so the grid only shows the columns
                // SetupGridColumns adds, matched through DataPropertyName. If the setter runs
                // before Load and the grid generated its own columns, Columns.Count would be
                // non-zero and SetupGridColumns would skip building and restoring the columns.
                lienWaiverDataGrid.AutoGenerateColumns = false;
                lienWaiverDataGrid.DataSource = bindingSource;
            }
        }

        public bool CancelMeansForgetSelections
        {
            get
            {
                return _cancelMeansForgetSelections;
            }
            set
            {
                _cancelMeansForgetSelections = value;
            }
        }
        #endregion

        #region "Constructors"
        /// <summary>
        /// The invoice text is appended to a fixed caption, and Name is set to the same string. For
        /// invoice "1001" the title becomes "Quick Receive Lien Waivers for Invoice 1001".
        /// </summary>
        public QuickReceiveForm(string invoice)
        {
            InitializeComponent();
            Text = "Quick Receive Lien Waivers for Invoice " + invoice;
            Name = Text;
        }
        #endregion

        #region "Event handlers"

        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (_cancelMeansForgetSelections)
            {
                // Choosing Cancel in the message box returns early and leaves the dialog open with
                // the ticks intact; only OK falls through to close it.
                DialogResult forgetChecksMsg = MessageBox.Show("Click OK to discard quick receive selections (No lien waivers will be marked as 'received' when the invoice is posted), or Cancel to resume editing.", "Disregard Quick Receive Selections?", MessageBoxButtons.OKCancel);
                if (forgetChecksMsg == DialogResult.Cancel)
                {
                    return;
                }
            }

            // DialogResult is set before Close so the caller sees Cancel. FormClosed still runs
            // and saves the grid layout.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The button only sets DialogResult; for a form shown with ShowDialog this alone
            // closes it and returns OK.
            DialogResult = DialogResult.OK;
        }

        private void QuickReceiveForm_Load(object sender, EventArgs e)
        {
            // Columns are built here rather than in the constructor, so saved layout is applied
            // after the grid's handle and binding exist.
            SetupGridColumns();

            if (_helpProvider != null)
            {
                _helpProvider.FormHelpFile = "ap.chm";
                _helpProvider.FormHelpTopicPage = "compliance/win_rec_lien_waivers.htm";
                // The same provider instance is used later by helpButton_Click to open this page.
                _helpProvider.Parent = null;
            }

        }

        private void SetupGridColumns()
        {
            // This guard makes the method build columns only once, and only when no columns exist
            // yet.
            if (lienWaiverDataGrid.Columns.Count == 0)
            {
                lienWaiverDataGrid.AutoGenerateColumns = false;

                // Received and Final are the only columns not set ReadOnly, so they are the only
                // cells the user can change.
                DataGridViewCheckBoxColumn received = new DataGridViewCheckBoxColumn();
                received.HeaderText = "Received";
                received.Name = LWQRColumns.Received;
                received.DataPropertyName = "Received";
                received.SortMode = DataGridViewColumnSortMode.Automatic;
               
                DataGridViewCheckBoxColumn final = new DataGridViewCheckBoxColumn();
                final.HeaderText = "Final";
                final.Name = LWQRColumns.Final;
                final.DataPropertyName = "Final";
                final.SortMode = DataGridViewColumnSortMode.Automatic;
                
                DataGridViewTextBoxColumn vendor = new DataGridViewTextBoxColumn();
                vendor.HeaderText = "Vendor";
                vendor.Name = LWQRColumns.Vendor;
                vendor.DataPropertyName = "PrimaryVendor";
                vendor.ReadOnly = true;
                vendor.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn commitment = new DataGridViewTextBoxColumn();
                // The header text comes from ReplaceCustomDescriptions at run time. It can
                // therefore differ from the column Name, which matters because the show/hide menu
                // matches columns by HeaderText.
                commitment.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[20I]");
                commitment.Name = LWQRColumns.Commitment;
                commitment.DataPropertyName = "Commitment";
                commitment.ReadOnly = true;
                commitment.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn job = new DataGridViewTextBoxColumn();
                job.HeaderText = RepTermCodeWrapper.ReplaceCustomDescriptions("[16I]");
                job.Name = LWQRColumns.Job;
                job.DataPropertyName = "Job";
                job.ReadOnly = true;
                job.SortMode = DataGridViewColumnSortMode.Automatic;
               
                // Stored values 1 and 2 are shown as Primary and Secondary through ValueMember and
                // DisplayMember. DisplayStyle Nothing hides the drop-down button, and ReadOnly
                // keeps the value fixed.
                DataGridViewComboBoxColumn vendorLevel = new DataGridViewComboBoxColumn();
                vendorLevel.HeaderText = "Vendor Level";
                vendorLevel.Name = LWQRColumns.VendorLevel;
                vendorLevel.DataPropertyName = "VendorLevel";
                vendorLevel.ReadOnly = true;
                vendorLevel.ValueMember = "ValueMember";
                vendorLevel.DisplayMember = "DisplayMember";
                vendorLevel.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                vendorLevel.SortMode = DataGridViewColumnSortMode.Automatic;
                vendorLevel.Items.AddRange(new ComboItem(1, "Primary"), new ComboItem(2, "Secondary"));
               
                DataGridViewTextBoxColumn secVendorName = new DataGridViewTextBoxColumn();
                secVendorName.HeaderText = "Secondary Vendor";
                secVendorName.Name = LWQRColumns.SecondaryVendorName;
                secVendorName.DataPropertyName = "SecondaryVendorName";
                secVendorName.ReadOnly = true;
                secVendorName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                secVendorName.SortMode = DataGridViewColumnSortMode.Automatic;
                
                DataGridViewTextBoxColumn secVendorRelationship = new DataGridViewTextBoxColumn();
                secVendorRelationship.ReadOnly = true;
                secVendorRelationship.HeaderText = "Relationship";
                secVendorRelationship.Name = LWQRColumns.Relationship;
                secVendorRelationship.DataPropertyName = "SecondaryVendorRelationship";
                secVendorRelationship.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn invoice = new DataGridViewTextBoxColumn();
                invoice.ReadOnly = true;
                invoice.HeaderText = "Invoice";
                invoice.Name = "Invoice";
                invoice.DataPropertyName = "Invoice";
                invoice.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn amount = new DataGridViewTextBoxColumn();
                amount.ReadOnly = true;
                amount.HeaderText = "Amount";
                // "N2" shows two decimals with group separators, so 1234.5 displays as 1,234.50 in
                // an en-US culture. Near-zero values are blanked in CellFormatting before this
                // format is used.
                amount.DefaultCellStyle.Format = "N2";
                amount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                amount.Name = LWQRColumns.DisplayAmount;
                amount.DataPropertyName = "LienWaiverAmountForDisplay";
                amount.MaxInputLength = 15;
                amount.SortMode = DataGridViewColumnSortMode.NotSortable;
               
                DataGridViewTextBoxColumn invAmount = new DataGridViewTextBoxColumn();
                invAmount.ReadOnly = true;
                invAmount.HeaderText = "Invoice Amount";
                invAmount.Name = LWQRColumns.InvoiceAmount;
                invAmount.DataPropertyName = "InvoiceAmount";
                invAmount.DefaultCellStyle.Format = "N2";
                invAmount.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                invAmount.MaxInputLength = 15;
                invAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
               
                DataGridViewTextBoxColumn issued = new DataGridViewTextBoxColumn();
                issued.ReadOnly = true;
                issued.HeaderText = "Date Issued";
                issued.Name = LWQRColumns.DateIssued;
                issued.DataPropertyName = "DateIssued";
                issued.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn throughDate = new DataGridViewTextBoxColumn();
                throughDate.ReadOnly = true;
                throughDate.HeaderText = "Through Date";
                throughDate.Name = LWQRColumns.ThroughDate;
                throughDate.DataPropertyName = "ThroughDate";
                throughDate.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                DataGridViewTextBoxColumn received_date = new DataGridViewTextBoxColumn();
                received_date.ReadOnly = true;
                received_date.HeaderText = "Received Date";
                received_date.Name = LWQRColumns.DateReceived;
                received_date.DataPropertyName = "DateReceived";
                received_date.SortMode = DataGridViewColumnSortMode.Automatic;
                
                DataGridViewTextBoxColumn receivedBy = new DataGridViewTextBoxColumn();
                receivedBy.HeaderText = "Received By";
                receivedBy.Name = LWQRColumns.ReceivedBy;
                receivedBy.DataPropertyName = "ReceivedBy";
                receivedBy.ReadOnly = true;
                receivedBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                receivedBy.SortMode = DataGridViewColumnSortMode.Automatic;
                
                // The order of this array is the initial display order. LoadGridState below may
                // then reorder, resize or hide columns from the saved layout.
                lienWaiverDataGrid.Columns.AddRange(new DataGridViewColumn[] {  received,
                                                                            final,  
                                                                            vendor,    
                                                                            commitment, 
                                                                            job,
                                                                            vendorLevel,
                                                                            secVendorName,
                                                                            secVendorRelationship,
                                                                            invoice,
                                                                            amount,
                                                                            invAmount,
                                                                            issued,
                                                                            throughDate,
                                                                            received_date,
                                                                            receivedBy
                                                                         });
                // The key and folder must match those in QuickReceiveForm_FormClosed, or the saved
                // layout would never be found again.
                var gridSettings = new PersistedSettings<GridState>("QuickReceiveGridSettings", "QuickReceiveForm");

                // The saved layout is applied only when Load reports success and returned data. On
                // first use nothing is stored, so the default layout above stays.
                if (gridSettings.Load() && gridSettings.Data != null)
                {
                    DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(lienWaiverDataGrid);
                    gridStateComponent.LoadGridState(gridSettings.Data);
                }
            }
        }

        /// <summary>
        /// Only edits to the Received column do anything here. The handler's own writes to the date
        /// and user cells raise this event again, but the column-name test makes those calls return
        /// at once.
        /// </summary>
        private void lienWaiverDataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gridView = lienWaiverDataGrid;
            if (gridView.Columns[e.ColumnIndex].Name.Equals(LWQRColumns.Received))
            {
                object wasVal = gridView.Rows[e.RowIndex].Cells[LWQRColumns.Received].Value;
                if (wasVal != null)
                {
                    // The cast requires the cell to hold a boxed bool, which the checkbox column
                    // bound to Received supplies.
                    if ((bool)wasVal)
                    {
                        object recDateVal = gridView.CurrentRow.Cells[LWQRColumns.DateReceived].Value;
                        // An existing received date is kept when the box is ticked again, while
                        // Received By is always overwritten with the current user's description.
                        if (recDateVal == null)
                        {
                            gridView.CurrentRow.Cells[LWQRColumns.DateReceived].Value = DateTime.Today;
                        }
                        gridView.CurrentRow.Cells[LWQRColumns.ReceivedBy].Value = SecurityServices.CurrentUserDescription();
                    }
                    else
                    {
                        // Unticking clears both stamps: the date becomes null, which
                        // CellFormatting shows as blank, and Received By becomes an empty string.
                        gridView.CurrentRow.Cells[LWQRColumns.DateReceived].Value = null;
                        gridView.CurrentRow.Cells[LWQRColumns.ReceivedBy].Value = "";
                    }
                }
            }
        }
        /// <summary>
        /// Created together with the form, so the null checks in Load and the Help button only
        /// matter if the field is later set to null.
        /// </summary>
        Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider(); 
        private void helpButton_Click(object sender, EventArgs e)
        {
            if (_helpProvider != null)
            {
                _helpProvider.ShowFormHelp();
            }
        }

        private void lienWaiverDataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView gridView = sender as DataGridView;
            if (gridView != null)
            {
                string colName = gridView.Columns[e.ColumnIndex].Name;
                //display near-zero amounts as empty string
                if (colName.Equals(LWQRColumns.DisplayAmount))
                {
                    // Unboxing with (double) requires the bound amount to be a double. Values
                    // whose magnitude is under 0.000001 show as blank: 0.0000004 displays empty,
                    // while 0.01 goes on to the N2 format as 0.01.
                    if ( (e.Value != null && Math.Abs((double)e.Value) < 1e-06))
                    {
                        e.Value = "";
                        // Setting FormattingApplied tells the grid the empty string is final, so
                        // the column's N2 format is not applied to it.
                        e.FormattingApplied = true;
                        
                    }
                }
                //display '' for null dates- otherwise date shows as default date.
                else if (colName.Equals(LWQRColumns.DateIssued) || colName.Equals(LWQRColumns.ThroughDate) || colName.Equals(LWQRColumns.DateReceived))
                {
                    if (e.Value == null)
                    {
                        e.Value = "";
                    }
                    else 
                    {
                        DateTime d = (DateTime)e.Value;
                        // The short date form follows the current culture, for example 3/5/2024 in
                        // en-US.
                        e.Value = d.ToShortDateString();
                    }
                }
            }
        }

        private void QuickReceiveForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether through OK, Cancel or the window's close box, so the
            // last column layout is always stored.
            var gridSettings = new PersistedSettings<GridState>("QuickReceiveGridSettings", "QuickReceiveForm");
            DataGridViewGridStateComponent gridStateComponent = new DataGridViewGridStateComponent(lienWaiverDataGrid);

            gridSettings.Data = gridStateComponent.RetrieveGridState();
            gridSettings.Save();
        }
        /// <summary>
        /// The clicked menu item is matched to a column by header text. Only the first column with
        /// that text is toggled, and the item's check mark and the column's visibility are flipped
        /// together.
        /// </summary>
        private void hideShowColumns_click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            foreach (DataGridViewColumn col in lienWaiverDataGrid.Columns)
            {
                if (col.HeaderText.Equals(item.Text))
                {
                    bool checkbox = !item.Checked;
                    item.Checked = checkbox;
                    col.Visible = checkbox;
                    break;
                }
            }
        }

        private void lienWaiverDataGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 means the click was on a column header, so only a right-click there
            // opens the menu.
            if (e.Button == MouseButtons.Right && e.RowIndex == -1)
            {
                // Each menu created here is disposed once it has closed. A new menu is built on
                // every right-click.
                ContextMenuStrip menuStrip = new ContextMenuStrip();

                ToolStripMenuItem showCols = new ToolStripMenuItem();
                showCols.Text = "Show Columns";

                int totalCols = lienWaiverDataGrid.Columns.Count;
                string[] colHeadersStr = new string[totalCols];
                bool[] colVisibility = new bool[totalCols];

                foreach (DataGridViewColumn col in lienWaiverDataGrid.Columns)
                {
                    // Indexing by DisplayIndex lists the menu items in the order the user
                    // currently sees. If Job has been dragged to the front, it appears first in
                    // the menu. This relies on DisplayIndex running from 0 to Count - 1.
                    colVisibility[col.DisplayIndex] = col.Visible;
                    colHeadersStr[col.DisplayIndex] = col.HeaderText;
                }

                for (int i = 0; i < totalCols; i++)
                {
                    ToolStripMenuItem colName = new ToolStripMenuItem();
                    colName.Text = colHeadersStr[i];
                    colName.Checked = colVisibility[i];
                    // Every item shares the one handler, which finds its column again from the
                    // item's Text.
                    colName.Click += new EventHandler(hideShowColumns_click);
                    showCols.DropDownItems.Add(colName);
                }

                menuStrip.Items.Add(showCols);
                menuStrip.Closed += delegate { menuStrip.BeginInvoke(new MethodInvoker(menuStrip.Dispose)); };
                // The menu opens at the current screen position of the mouse pointer.
                menuStrip.Show(Cursor.Position);
            }
        }
        #endregion
    }
}
