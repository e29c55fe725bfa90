/*
 * A wizard dialog that gathers the settings for a 1099-INT run from property data, or reopens a
 * saved run by federal ID. Load fills the property grid, the year list and the per-property
 * lookups m_feinValues and m_forentValues from the query manager. It then keys m_pmProperties on
 * PROP, which every per-property lookup needs. Next and Back switch panel visibility like a state
 * machine, and each forward step validates its page first. Leases is rebuilt only when the
 * property selection changes, and ValidateFinalAmounts writes Amount into checked rows before the
 * form closes with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.PropertyManagement.Resources;
using Sage.MINOVIO.AatrixIntegration;
using Sage.UI;

namespace Sage.Windows.Forms.CRE.PropertyManagement
{
    internal class PMAatrix1099Form : Sage.MINOVIO.AatrixIntegration.Aatrix1099Form
    {
        #region Data

        /// <summary>
        /// Federal ID text per property ID, run through Setup.RemoveBadChars. The empty-string key
        /// holds the value from the first fiscal control row and is the fallback for properties
        /// that have no control row of their own.
        /// </summary>
        private Hashtable m_feinValues = null;
        /// <summary>
        /// Foreign-entity flag per property ID, filled in step with m_feinValues under the same
        /// keys. The empty-string key holds the first fiscal control row's FORENT.
        /// </summary>
        private Hashtable m_forentValues = null;
        /// <summary>
        /// True when the property selection has changed since Leases was last built. InitializeGrid
        /// rebuilds only while it is true, so returning to page two without changing properties
        /// keeps the earlier lease check marks.
        /// </summary>
        private bool m_RefreshFilterGrid = true;
        /// <summary>
        /// Set in Load when saved federal IDs were found. It decides whether the choice page comes
        /// first and whether Back from page one or two may return to it.
        /// </summary>
        private bool m_bHistoryExists;


        /// <summary>
        /// Lease rows for the selected properties, with added SELECT and Amount columns.
        /// InitializeGrid replaces it and binds it to dataGridView1.
        /// </summary>
        public System.Data.DataTable Leases = new System.Data.DataTable("PM Leases");
        PMQueryManager qm;

        /// <summary>
        /// Progress window created in prepareNew1099FirstPage while the property lookups load.
        /// Shown closes it, and Load's error path closes it if it exists.
        /// </summary>
        Sage.MINOVIO.AatrixQueryManager.ProgressIndicator m_pi;
        /// <summary>
        /// Reportable properties from the query manager. After loading, PROP is its primary key,
        /// which FindPropertyDataRow needs for Rows.Find.
        /// </summary>
        DataTable m_pmProperties = null;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the query manager used by every data lookup. The grid, year list and lookups are
        /// filled later in Load, not here.
        /// </summary>
        public PMAatrix1099Form(PMQueryManager _qm) :
            base(AatrixCountryCode.Property)
        {
            qm = _qm;
            InitializeComponent();
        }
        #endregion


        #region Properties

        /// <summary>
        /// True when the GL Prefix payer source is chosen; prepareNew1099FirstPage checks it by
        /// default.
        /// </summary>
        public bool SourceGLPrefix
        {
            get
            {
                return IDC_AATRIX_PAYER_GLPREFIX.Checked;
            }
        }

        /// <summary>
        /// With no selection the first list item is returned. Because the combo is sorted, that is
        /// the first year text in sort order.
        /// </summary>
        public string Year
        {
            get
            {
                if (IDC_AATRIX_YEAR.SelectedIndex >= 0)
                    return IDC_AATRIX_YEAR.Items[IDC_AATRIX_YEAR.SelectedIndex].ToString();
                else
                    return IDC_AATRIX_YEAR.Items[0].ToString();
            }
        }

        public string PayerEIN
        {
            get
            {
                return IDC_AATRIX_FEIN.Text;
            }
        }

        /// <summary>
        /// True when the saved-report choice was picked, which is how a caller tells the history
        /// close apart from the page-three close.
        /// </summary>
        public bool RunHistory
        {
            get
            {
                return this.choiceHistoryRadioButton.Checked;
            }
        }

        public string HistoryEIN
        {
            get
            {
                // Items exist only when Load found saved federal IDs, and Load then selects the
                // first one.
                return this.historyFedIDComboBox.SelectedItem.ToString();
            }
        }

        public bool IsForeignEntity
        {
            get
            {
                return IDC_AATRIX_FOREIGN_ENTITY_CHECK.Checked;
            }
        }

        /// <summary>
        /// Collects property IDs from grid column 1 of every selected row range, expanding each
        /// range to all rows between its bounds. With nothing selected it falls back to grid row 1.
        /// An empty list therefore comes back only when the grid has no rows or the fallback
        /// throws.
        /// </summary>
        public System.Collections.Generic.List<string> SelectedProperties
        {
            get
            {
                System.Collections.Generic.List<string> prop_Array =
                    new System.Collections.Generic.List<string>();

                Syncfusion.Windows.Forms.Grid.GridRangeInfoList selectedRows =
                    this.IDC_AATRIX_PROPERTIES_LIST.Selections.GetSelectedRows(true, true);

                foreach (Syncfusion.Windows.Forms.Grid.GridRangeInfo range in selectedRows)
                {
                    string strrange = range.ToString();
                    int minRowIndex = -1;
                    int maxRowIndex = -1;

                    //look for all the numeric strings like r.  (like 3, 5, 23)
                    //should skip over things like areatopleft and areabottomright
                    //since they won't be numeric
                    string[] tokens = strrange.Split(new char[] { ':' });
                    // The first token sets both bounds, and later tokens can only raise the
                    // maximum. For a range text such as R3:R5, the tokens R3 and R5 give rows 3, 4
                    // and 5.
                    foreach (string token in tokens)
                    {
                        int rowIndex = int.Parse(token.Substring(1)); //throw out the r

                        if (minRowIndex < 0)
                        {
                            minRowIndex = rowIndex;
                            maxRowIndex = rowIndex;
                        }
                        else if (maxRowIndex < rowIndex)
                        {
                            maxRowIndex = rowIndex;
                        }
                    }


                    // The first data row is read at index 1, so a row index is kept only while it
                    // does not exceed the property count.
                    for (int rr = minRowIndex; rr <= maxRowIndex; rr++)
                    {
                        if (this.m_pmProperties.Rows.Count >= rr)
                            prop_Array.Add(this.IDC_AATRIX_PROPERTIES_LIST[rr, 1].CellValue.ToString());
                    }

                }


                // Use the first property in the list, if nothing was
                // selected. (Otherwise the calling routine wants to return zero)

                try
                {
                    // Any exception here, such as a data source that is not a DataTable, is
                    // swallowed and the list is returned as built.
                    DataTable data = (DataTable)this.IDC_AATRIX_PROPERTIES_LIST.DataSource;
                    if (prop_Array.Count == 0 && data.Rows.Count >= 1)
                    {
                        prop_Array.Add(this.IDC_AATRIX_PROPERTIES_LIST[1, 1].CellValue.ToString());
                    }
                }
                catch (Exception) { }

                return prop_Array;
            }
        }

        /// <summary>
        /// Reads the typed amount after removing dollar signs. For example, "$12.50" gives 12.5,
        /// "-5" is raised to 0, and text that does not parse gives 0.
        /// </summary>
        public double MinimumReportingAmount
        {
            get
            {
                String minStr = this.IDC_AATRIX_MIN_AMOUNT.Text;
                minStr = minStr.Replace("$", "");
                double minAmount;

                if (double.TryParse(minStr, out minAmount))
                {
                    if (minAmount < 0.0)
                        minAmount = 0.0;

                    return minAmount;
                }
                else
                    return 0.0;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs the base load, then fills page one. Any exception, including the cancel exception
        /// from the progress window, shows its message and calls Close; the title and history steps
        /// below still run after that call.
        /// </summary>
        private void Aatrix1099Form_Load(object sender, EventArgs e)
        {
            try
            {
                base.base_Load(sender, e);

                prepareNew1099FirstPage();

                // Without the AP application installed, the summary page's second paragraph is
                // replaced with a resource string.
                if (!Sage.MINOVIO.ApplicationAccessor.ApplicationAccessor.IsApplicationInstalled("AP"))
                {
                    summaryPageDescription2.Text = @Sage.Windows.Forms.CRE.PropertyManagement.Resources.Strings.IDS_AP_NOT_INSTALLED_VERBIAGE;
                }
            }
            catch (Exception ex)
            {
                if (m_pi != null)
                    m_pi.Close();

                System.Windows.Forms.MessageBox.Show(ex.Message, Setup.TaskTitle,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);

                this.Close();
            }

            this.Text = Sage.MINOVIO.AatrixIntegration.Setup.TaskTitle;

            //Do we have old 1099s that we can continue with?
            m_bHistoryExists = false;

            // Saved federal IDs are listed by key in the history combo. When any exist, the choice
            // page replaces page one as the starting page.
            Dictionary<string, string> feinHistory = Setup.GetFedIDHistoryList("PM", "1099-INT", false);
            if (feinHistory.Count >= 1)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, string> fedIdEntry in feinHistory)
                    historyFedIDComboBox.Items.Add(fedIdEntry.Key);
                m_bHistoryExists = true;
                historyFedIDComboBox.SelectedIndex = 0;
            }

            if (m_bHistoryExists)
            {
                wizardPanel1.Visible = false;
                wizardPanelChoice.Visible = true;
            }

            // Back starts disabled on whichever page is shown first.
            backButton.Enabled = false;
        }

        /// <summary>
        /// Closes the progress window that prepareNew1099FirstPage opened during Load, once the
        /// form is on screen.
        /// </summary>
        private void Aatrix1099Form_Shown(object sender, EventArgs e)
        {
            m_pi.Close();
        }

        /// <summary>
        /// Fills page one, and the order matters. The lookups must be built and PROP made the
        /// primary key before the display rows, because building them calls
        /// GetFiscalEntityForProperty, which finds rows by key. The grid must also be bound before
        /// the selection handler copies the first property's FEIN into the text box.
        /// </summary>
        private void prepareNew1099FirstPage()
        {
            textBox1.Text =
                qm.Formatter.ReplaceDescriptions(textBox1.Text);

            firstPageDescription.Text =
                qm.Formatter.ReplaceDescriptions(firstPageDescription.Text);

            LINTT.HeaderText =
                qm.Formatter.ReplaceDescriptions(LINTT.HeaderText);

            LPROP.HeaderText =
                qm.Formatter.ReplaceDescriptions(LPROP.HeaderText);


            // Default to GL Prefix

            this.IDC_AATRIX_PAYER_GLPREFIX.Checked = true;

            // When the fiscal entity is at the data folder, the payer-source choice is hidden and
            // the property list grows upward into its space.
            if (qm.IsFiscalEntityAtDataFolder())
            {
                this.PropertyListPanel.Top = this.PayerSourcePanel.Top;
                this.PropertyListPanel.Height += this.PayerSourcePanel.Height;
                this.PayerSourcePanel.Visible = false;
            }

            this.IDC_AATRIX_MIN_AMOUNT.Text = (0.0).ToString("0.00",
                System.Globalization.CultureInfo.CurrentCulture);

            //Add the columns to the table
            DataTable table = new DataTable();
            // SelectedProperties reads grid column 1 and looks it up as a PROP key, so this ID
            // column has to stay first.
            table.Columns.Add(qm.Formatter.ReplaceDescriptions("[400I] ID"), typeof(NumericString));
            table.Columns.Add(qm.Formatter.ReplaceDescriptions("[400I] Name"), typeof(string));
            table.Columns.Add("GL Prefix", typeof(NumericString));
            table.Columns.Add("Fiscal Entity", typeof(NumericString));
            table.Columns.Add("Period End", typeof(string));


            IDC_AATRIX_YEAR.Sorted = true;
            IDC_AATRIX_PROPERTIES_LIST.AllowResizeToFit = true;
            int minYear = 0;

            // Need to get the property records first so we loop only once through the property control table
            m_pmProperties = qm.GetReportableProperties();
            //Need to determine all of the fein and forent values for use later.
            m_feinValues = new Hashtable();
            m_forentValues = new Hashtable();

            //Progress Indicator
            m_pi = new Sage.MINOVIO.AatrixQueryManager.ProgressIndicator(Setup.TaskTitle + " loading...",
                qm.Formatter.ReplaceDescriptions("Loading [400]:"));
            // The progress total is the property count, advanced once per property in whichever
            // loop below runs.
            m_pi.TotalRecordCount = m_pmProperties.Rows.Count;
            int parsed = 0;
            m_pi.RefreshProgress(parsed, string.Empty);
            m_pi.Show();

            // These come from the first fiscal control row. They serve every property when the
            // fiscal entity is at the data folder, and any property whose GL prefix finds no
            // control row.
            m_forentValues[""] = qm.GetFiscalControlTable().Rows[0].Field<bool>("FORENT");
            m_feinValues[""] = Setup.RemoveBadChars(qm.GetFiscalControlTable().Rows[0].Field<string>("FEDID"), (bool)m_forentValues[""]);

            if (qm.IsFiscalEntityAtDataFolder())
            {
                foreach (DataRow dr in m_pmProperties.Rows)
                {
                    string prop = dr.Field<string>("PROP");
                    // DoEvents lets the progress window repaint and receive a cancel. A cancel
                    // closes the window and throws, and Load catches that and shows it as a
                    // message.
                    Application.DoEvents();

                    if (m_pi.CancelReport)
                    {
                        m_pi.Close();
                        throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException(Setup.TaskTitle + " was cancelled.");
                    }

                    m_pi.RefreshProgress(++parsed, prop);

                    m_feinValues[prop] = m_feinValues[""];
                    m_forentValues[prop] = m_forentValues[""];
                }
            }
            else
            {
                foreach (DataRow dr in m_pmProperties.Rows)
                {
                    string prop = dr.Field<string>("PROP");
                    Application.DoEvents();

                    if (m_pi.CancelReport)
                    {
                        m_pi.Close();
                        throw new Sage.MINOVIO.AatrixIntegration.AatrixErrorException(Setup.TaskTitle + " was cancelled.");
                    }

                    m_pi.RefreshProgress(++parsed, prop);

                    string tableName;
                    DataRow drControlTable;

                    // The property's GL prefix selects a control table and row. The FOREN and
                    // FEDID fields are read by prefixing the returned table name onto those column
                    // names.
                    qm.GetAccountPrefixTableAndID(dr.Field<string>("PGLPFX"),
                        out tableName, out drControlTable);

                    if (drControlTable != null)
                    {
                        m_forentValues[prop] = drControlTable.Field<bool>(tableName + "FOREN");
                        m_feinValues[prop] = Setup.RemoveBadChars(drControlTable.Field<string>(tableName + "FEDID"), (bool)m_forentValues[prop]);
                    }
                    else
                    {
                        m_feinValues[prop] = m_feinValues[""];
                        m_forentValues[prop] = m_forentValues[""];
                    }
                }
            }

            // Set the primary key

            DataColumn[] key = new DataColumn[1];
            // Rows.Find in FindPropertyDataRow depends on this key, and the loop below already
            // uses it through GetFiscalEntityForProperty.
            key[0] = m_pmProperties.Columns["PROP"];
            m_pmProperties.PrimaryKey = key;

            foreach (DataRow dr in m_pmProperties.Rows)
            {
                DataRow newRow = table.NewRow();
                string prop = dr.Field<string>("PROP");
                newRow.SetField<NumericString>(qm.Formatter.ReplaceDescriptions("[400I] ID"),
                    new NumericString(prop));
                newRow.SetField<string>(qm.Formatter.ReplaceDescriptions("[400I] Name"),
                    dr.Field<string>("PNAME"));
                newRow.SetField<NumericString>("GL Prefix",
                    new NumericString(dr.Field<string>("PGLPFX")));
                newRow.SetField<NumericString>("Fiscal Entity",
                    new NumericString(GetFiscalEntityForProperty(prop)));

                // Only period ends after year 100 feed the year list. Each adds its own year and
                // the year before, matching the two years ValidateControls_Page1 accepts.
                if (!dr.IsNull("PPEREND"))
                {
                    DateTime pPerEnd = dr.Field<DateTime>("PPEREND");
                    newRow.SetField<string>("Period End", pPerEnd.ToShortDateString());

                    if (pPerEnd.Year > 100)
                    {
                        if (!IDC_AATRIX_YEAR.Items.Contains(pPerEnd.Year.ToString()))
                        {
                            IDC_AATRIX_YEAR.Items.Add(pPerEnd.Year.ToString());
                        }
                        if (!IDC_AATRIX_YEAR.Items.Contains((pPerEnd.Year-1).ToString()))
                        {
                            IDC_AATRIX_YEAR.Items.Add((pPerEnd.Year - 1).ToString());
                        }
                        // minYear keeps the year of the first qualifying row in m_pmProperties
                        // order, not the smallest year. Once it is above 100 it never changes.
                        if (minYear <= 100)
                        {
                            minYear = pPerEnd.Year;
                        }
                    }
                }
                table.Rows.Add(newRow);
            }

            IDC_AATRIX_PROPERTIES_LIST.DataSource = table;

            // Sorts by the ID column, then runs the selection handler once so the FEIN box and
            // foreign-entity check start from the first selected or first listed property.
            IDC_AATRIX_PROPERTIES_LIST.SortColumn(1);
            IDC_AATRIX_PROPERTIES_LIST_SelectionChanged();
            // Searches the sorted list for minYear. If it is absent, as when no property had a
            // period end and minYear is still 0, the current year is appended but not selected,
            // and Year falls back to the first item in sort order.
            IDC_AATRIX_YEAR.SelectedIndex = IDC_AATRIX_YEAR.Items.IndexOf(minYear.ToString());
            if (IDC_AATRIX_YEAR.SelectedIndex == -1)
            {
                Int32 year = System.DateTime.Now.Year;
                IDC_AATRIX_YEAR.Items.Add(year.ToString());
            }
        }

        private void UpdateControls()
        {
        }

        /// <summary>
        /// Page-one rules, checked in order: at least one property, all with the same period-end
        /// year, Year equal to that year or the one before, and all in the same fiscal entity.
        /// Finally the FEIN must pass the base form's ValidateFEIN. Each failure shows one message
        /// and returns false.
        /// </summary>
        private bool ValidateControls_Page1()
        {
            System.Collections.Generic.List<string> props = SelectedProperties;

            if (props.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    qm.Formatter.ReplaceDescriptions(Strings.IDS_NO_PROPS_SELECTED),
                    Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The first selected property sets the year and fiscal entity that every other one
            // must match. A property with no period end counts as year 1.
            int PPerEndYr = GetPeriodEndForProperty(props[0]).Year;
            string fiscalEntity = GetFiscalEntityForProperty(props[0]);

            foreach (string prop in props)
            {
                if (PPerEndYr != GetPeriodEndForProperty(prop).Year)
                {
                    System.Windows.Forms.MessageBox.Show(qm.Formatter.ReplaceDescriptions(
                        Strings.IDS_PROPS_DIFFER_DATES),
                        Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // For a shared period-end year Y, Year may be Y or Y-1 and nothing else.
                if (Year != PPerEndYr.ToString() && Year != (PPerEndYr-1).ToString())
                {
                    System.Windows.Forms.MessageBox.Show(qm.Formatter.ReplaceDescriptions(
                        Strings.IDS_PROP_INVALID_DATE),
                        Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (fiscalEntity != GetFiscalEntityForProperty(prop))
                {
                    System.Windows.Forms.MessageBox.Show(qm.Formatter.ReplaceDescriptions(
                        Strings.IDS_PROPS_DIFFER_FE),
                        Setup.TaskTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Validate the FEIN number, and the foreign check

            string errorMsg = "";
            if (!ValidateFEIN(PayerEIN, false, IsForeignEntity,
                    ref errorMsg))
            {
                if (errorMsg.Length > 0)
                {
                    // This exact text from ValidateFEIN is swapped for a resource message. An
                    // empty message means failure without any dialog.
                    if (errorMsg == "App message : Foreign Payer")
                        errorMsg = Strings.IDS_FOREIGN_ENTITY_PAYER;
                    System.Windows.Forms.MessageBox.Show(errorMsg,
                        Setup.TaskTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    IDC_AATRIX_FEIN.Focus();
                    IDC_AATRIX_FEIN.SelectAll();
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Casts each row's SELECT cell straight to bool; InitializeGrid gives every lease row a
        /// value.
        /// </summary>
        private bool ValidateControls_Page2()
        {
            bool bAnyLeasesSelected = false;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if ((bool)dataGridView1.Rows[i].Cells[SELECT.Name].Value)
                    bAnyLeasesSelected = true;
            }

            if (!bAnyLeasesSelected)
            {
                System.Windows.Forms.MessageBox.Show(PropertyManagement.Resources.Strings.IDS_NO_LEASES_SELECTED,
                    Setup.TaskTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return bAnyLeasesSelected;
        }

        /// <summary>
        /// Totals interest for each checked lease from its deposit rows. It uses LDINTPD when Year
        /// is the property's period-end year, LDINTLY when Year is the year before, and nothing
        /// otherwise. Example with a minimum of 10: deposits of 4 and 7 give 11, which is stored in
        /// Amount and reported. Deposits of 4 and 5 give 9, which counts as created but not
        /// reported. Rows that miss the minimum keep their earlier Amount.
        /// </summary>
        private bool ValidateFinalAmounts()
        {
            bool bAnyLeasesCreated = false;
            bool bAnyLeasesReported = false;

            foreach (DataRow dr in Leases.Rows)
            {
                if (dr.Field<bool>("SELECT"))
                {
                    Double intAmount = 0;
                    DataRow[] deposits = qm.GetLeaseDepositsForLease(dr.Field<string>("LEASE"),
                        dr.Field<ushort>("LREV"));
                    foreach (DataRow deposit in deposits)
                    {
                        // Depends only on the lease's property, so it gives the same answer for
                        // every deposit of one lease.
                        int whichYear = ThisYear(dr.Field<string>("LPROP"), Year);
                        if (whichYear == 1)
                        {
                            intAmount += deposit.Field<double>("LDINTPD");
                        }
                        else if (whichYear == 0)
                        {
                            intAmount += deposit.Field<double>("LDINTLY");
                        }
                    }
                    if (intAmount > 0)
                    {
                        bAnyLeasesCreated = true;
                    }
                    // The intAmount > 0 test keeps a zero minimum from reporting leases that have
                    // no interest.
                    if (intAmount > 0 && intAmount >= MinimumReportingAmount)
                    {
                        dr["Amount"] = intAmount;
                        bAnyLeasesReported = true;
                    }
                }
            }

            // Two distinct messages: no interest at all for Year, or interest that all fell below
            // the minimum.
            if (!bAnyLeasesCreated)
            {
                System.Windows.Forms.MessageBox.Show(String.Format(qm.Formatter.ReplaceDescriptions(PropertyManagement.Resources.Strings.IDS_NO_LEASES_INTEREST),Year),
                    Setup.TaskTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else if (!bAnyLeasesReported)
            {
                System.Windows.Forms.MessageBox.Show(qm.Formatter.ReplaceDescriptions(PropertyManagement.Resources.Strings.IDS_NO_LEASES_REPORTING),
                    Setup.TaskTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            return bAnyLeasesReported;
        }



        // Validate the Minimum Reporting Amount

        private void IDC_AATRIX_MIN_AMOUNT_GainFocus(object sender, System.EventArgs e)
        {
            IDC_AATRIX_MIN_AMOUNT.SelectAll();
        }

        /// <summary>
        /// Removes the first character of the current culture's currency symbol, then rewrites the
        /// box as a non-negative two-decimal number. Both "abc" and "-3" become 0.00 in current
        /// formatting.
        /// </summary>
        private void IDC_AATRIX_MIN_AMOUNT_LoseFocus(object sender, System.EventArgs e)
        {
            string minStr = IDC_AATRIX_MIN_AMOUNT.Text;
            string sCurrency = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol[0].ToString();
            minStr = minStr.Replace(sCurrency, "");
            double minAmount;

            if (!double.TryParse(minStr, out minAmount))
                minAmount = 0.0;
            else if (minAmount < 0.0)
                minAmount = 0.0;

            IDC_AATRIX_MIN_AMOUNT.Text = minAmount.ToString("0.00",
                System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Lets through digits, the first currency-symbol character, period, comma and backspace
        /// (char 8); every other key is swallowed.
        /// </summary>
        private void IDC_AATRIX_MIN_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sCurrency = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol[0];
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || e.KeyChar == sCurrency || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == (char)8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Returns DateTime(1,1,1) when the row has no PPEREND column or value. That is the case
        /// for the column-less row FindPropertyDataRow gives when the property table is empty.
        /// </summary>
        private DateTime GetPeriodEndForProperty(string property)
        {
            DataRow myRow = FindPropertyDataRow(property);
            if (myRow.Table.Columns.Contains("PPEREND") && !myRow.IsNull("PPEREND"))
                return myRow.Field<DateTime>("PPEREND");
            else
                return new DateTime(1, 1, 1);
        }

        /// <summary>
        /// Returns the table name that GetFiscalEntityFromPrefix gives for the property's GL
        /// prefix, discarding the prefix number. Properties count as the same fiscal entity when
        /// these names are equal, and a missing prefix gives an empty string.
        /// </summary>
        private string GetFiscalEntityForProperty(string property)
        {
            DataRow myRow = FindPropertyDataRow(property);
            if (myRow.Table.Columns.Contains("PGLPFX") && !myRow.IsNull("PGLPFX"))
            {
                string tablename; int prefix;
                qm.GetFiscalEntityFromPrefix(myRow.Field<string>("PGLPFX"),
                    out tablename, out prefix);
                return tablename;
            }
            else
                return "";
        }

        private string GetGLPrefixForProperty(string property)
        {
            DataRow myRow = FindPropertyDataRow(property);
            if (myRow.Table.Columns.Contains("PGLPFX") && !myRow.IsNull("PGLPFX"))
                return myRow.Field<string>("PGLPFX");
            else
                return "";
        }

        /// <summary>
        /// Rows.Find needs PROP set as the primary key first. With no property table or no rows, it
        /// returns a detached row of a column-less table, so each caller's Columns.Contains test
        /// fails and the caller returns its default.
        /// </summary>
        private DataRow FindPropertyDataRow(string property)
        {
            if (m_pmProperties != null && m_pmProperties.Rows.Count > 0)
                return m_pmProperties.Rows.Find(property);
            else
                return new System.Data.DataTable().NewRow();
        }

        private void IDC_AATRIX_PAYER_GLPREFIX_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void IDCANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Rebuilds Leases from GetLeasesForProperties only after a selection change, with every
        /// lease checked and Amount 0.0, then binds it. With no leases it shows an error and
        /// returns false, which keeps the wizard on page one.
        /// </summary>
        private bool InitializeGrid()
        {
            if (m_RefreshFilterGrid)
            {
                m_RefreshFilterGrid = false;
                LPROP.HeaderText = qm.Formatter.ReplaceDescriptions("[400I]");

                DataRow[] leaseDataList = qm.GetLeasesForProperties(SelectedProperties);
                if (leaseDataList.Length > 0)
                {
                    Leases = leaseDataList.CopyToDataTable();
                    // These names match the SELECT grid column's DataPropertyName and the Amount
                    // column that ValidateFinalAmounts writes.
                    Leases.Columns.Add(SELECT.Name, System.Type.GetType("System.Boolean"));
                    Leases.Columns.Add("Amount", System.Type.GetType("System.Double"));
                    for (int i = 0; i < Leases.Rows.Count; ++i)
                    {
                        Leases.Rows[i][SELECT.Name] = true;
                        Leases.Rows[i]["Amount"] = 0.0;
                    }
                }
                else
                    Leases.Clear();
            }

            if (Leases.Rows.Count > 0)
            {
                dataGridView1.DataSource = Leases;
            }
            else
                System.Windows.Forms.MessageBox.Show(qm.Formatter.ReplaceDescriptions(Strings.IDS_NO_LEASES_PROCESSED),
                    Setup.TaskTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            return (Leases.Rows.Count > 0);
        }

        /// <summary>
        /// Moves back one page: run-history goes to the choice page, as does page one when history
        /// exists; page two goes to page one and page three to page two. Back is disabled again
        /// whenever it lands on the first page. The Next caption and tooltip are reset because only
        /// the history page and page three change them.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            Sage.MINOVIO.AatrixIntegration.Setup.WaitCursor wc = new Sage.MINOVIO.AatrixIntegration.Setup.WaitCursor();

            nextButton.Text = "&Next >";
            base.SetGenerateButtonToolTip(nextButton, "");

            if (wizardPanelRunHistory.Visible)
            {
                wizardPanelChoice.Visible = true;
                wizardPanelRunHistory.Visible = false;
                backButton.Enabled = false;
            }
            else if (wizardPanel1.Visible && m_bHistoryExists)
            {
                wizardPanelChoice.Visible = true;
                wizardPanel1.Visible = false;
                backButton.Enabled = false;
            }
            else if (wizardPanel2.Visible)
            {
                wizardPanel1.Visible = true;
                wizardPanel2.Visible = false;
                selectAllButton.Visible = false;
                selectNoneButton.Visible = false;
                if (!m_bHistoryExists)
                    backButton.Enabled = false;
            }
            else if (wizardPanel3.Visible)
            {
                wizardPanel2.Visible = true;
                selectAllButton.Visible = true;
                selectNoneButton.Visible = true;
                wizardPanel3.Visible = false;
            }
            nextButton.Focus();
        }

        // Hit the Next button

        private void nextButton_Click(object sender, EventArgs e)
        {
            Setup.WaitCursor wc = new Setup.WaitCursor();

            // Each branch handles the page now visible, and a forward move happens only after that
            // page's checks pass. Both the history page and page three close with OK, and
            // RunHistory tells them apart.
            if (wizardPanelChoice.Visible)
            {
                wizardPanelChoice.Visible = false;
                backButton.Enabled = true;
                if (choiceNew1099RadioButton.Checked)
                    wizardPanel1.Visible = true;
                else
                {
                    wizardPanelRunHistory.Visible = true;
                    nextButton.Text = "&Open...";
                    SetGenerateButtonToolTip(nextButton, "Launch Aatrix® to view, edit or continue with previously saved 1099-INT reports");
                }
            }
            else if (wizardPanelRunHistory.Visible)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (wizardPanel1.Visible)
            {
                // Short-circuit evaluation means leases are loaded only when the page-one checks
                // pass.
                if (ValidateControls_Page1() && InitializeGrid())
                {
                    wizardPanel1.Visible = false;
                    wizardPanel2.Visible = true;
                    backButton.Enabled = true;
                    selectAllButton.Visible = true;
                    selectNoneButton.Visible = true;   
                }
            }
            else if (wizardPanel2.Visible)
            {
                if (ValidateControls_Page2())
                {
                    wizardPanel2.Visible = false;
                    selectAllButton.Visible = false;
                    selectNoneButton.Visible = false;
                    wizardPanel3.Visible = true;
                    nextButton.Text = "&Generate...";
                    SetGenerateButtonToolTip(nextButton, "Generate the Aatrix® 1099-INT forms");
                }
            }
            else if (wizardPanel3.Visible)
            {
                if (ValidateFinalAmounts())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void IDC_AATRIX_PROPERTIES_LIST_CellActivated(object sender, EventArgs e)
        {
            IDC_AATRIX_PROPERTIES_LIST_SelectionChanged();
        }

        /// <summary>
        /// Marks the lease table for rebuilding. When the first selected property has lookup
        /// entries, it copies that property's FEIN and foreign-entity flag into page one's fields,
        /// replacing anything typed there.
        /// </summary>
        private void IDC_AATRIX_PROPERTIES_LIST_SelectionChanged()
        {
            m_RefreshFilterGrid = true;
            System.Collections.Generic.List<string> props = SelectedProperties;
            if (props.Count > 0 && m_feinValues.Contains(props[0]) && m_forentValues.Contains(props[0]))
            {
                this.IDC_AATRIX_FEIN.Text = m_feinValues[props[0]].ToString();
                this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Checked = ((bool)m_forentValues[props[0]]);
            }
        }

        /// <summary>
        /// Space sets every selected row's SELECT to one value taken from the first selected row:
        /// null becomes true, otherwise that row's value is inverted. For example, selected values
        /// true, false, true all become false.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                bool firstSelectedRowSeen = false;
                bool selectValue = true;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Selected)
                    {
                        if (!firstSelectedRowSeen)
                        {
                            if (dataGridView1.Rows[i].Cells[SELECT.Name].Value == null)
                            {
                                selectValue = true;//first 'null' value will become 'true'
                            }
                            else
                            {
                                selectValue = !((bool)dataGridView1.Rows[i].Cells[SELECT.Name].Value);//first non-null value inverts
                            }

                            firstSelectedRowSeen = true;
                        }

                        dataGridView1.Rows[i].Cells[SELECT.Name].Value = selectValue;

                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// A left click on column 0 of an already selected row sets every other selected row to the
        /// inverse of the clicked row's value as read at mouse-down. The clicked row itself is
        /// skipped here.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dataGridView1.Rows[e.RowIndex].Selected)
                {
                    bool selectValue;

                    selectValue = !((bool)dataGridView1.Rows[e.RowIndex].Cells[SELECT.Name].Value);//invert from present value

                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1.Rows[i].Selected && i != e.RowIndex)
                            dataGridView1.Rows[i].Cells[SELECT.Name].Value = selectValue;
                    }
                }
            }
        }

        /// <summary>
        /// Snaps typed year text to the matching list item, or to the first item when the text is
        /// not a number or is not listed.
        /// </summary>
        private void IDX_AATRIX_YEAR_LoseFocus(object sender, System.EventArgs e)
        {
            int year;
            if (Int32.TryParse(IDC_AATRIX_YEAR.Text, out year))
            {
                int yearIndex = this.IDC_AATRIX_YEAR.Items.IndexOf(year.ToString());
                if (yearIndex >= 0)
                {
                    IDC_AATRIX_YEAR.SelectedIndex = yearIndex;
                }
                else
                    IDC_AATRIX_YEAR.SelectedIndex = 0;
            }
            else
                IDC_AATRIX_YEAR.SelectedIndex = 0;
        }

        private void PMAatrix1099Form_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            helpProvider.ShowFormHelp();
        }
        /// <summary>
        /// Compares the property's period-end year with the form's Year: equal gives 1, one less
        /// gives 0, and anything else gives -1. For example, a period-end year Y with Year set to
        /// Y-1 gives 0.
        /// </summary>
        private int ThisYear(string propID, string year)
        {
            DateTime ppend = GetPeriodEndForProperty(propID);
            if (ppend.Year.ToString() == Year)
            {
                return 1;
            }
            else if ((ppend.Year - 1).ToString() == Year)
            {
                return 0;
            }
            else
                return -1;
        }


        /// <summary>
        /// Writes to Leases directly, and the bound grid shows the change.
        /// </summary>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Leases.Rows.Count; i++)
                Leases.Rows[i][SELECT.Name] = true;
        }

        private void selectNoneButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Leases.Rows.Count; i++)
                Leases.Rows[i][SELECT.Name] = false;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The choice, run-history and three wizard panels share one location and
        /// size and are shown one at a time, with page one visible by default. dataGridView1 binds
        /// SELECT, LLRCMB, LPROP and LINTT by DataPropertyName, and IDCANCEL is the form's
        /// CancelButton. The Load, Shown, focus, key and click handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PMAatrix1099Form));
            this.PayerSourcePanel = new System.Windows.Forms.Panel();
            this.IDC_AATRIX_PAYER_DATAFOLDER = new System.Windows.Forms.RadioButton();
            this.IDC_AATRIX_PAYER_GLPREFIX = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK = new System.Windows.Forms.CheckBox();
            this.PropertyListPanel = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.Label();
            this.IDC_AATRIX_PROPERTIES_LIST = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.IDC_AATRIX_MIN_AMOUNT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.IDC_AATRIX_YEAR = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.IDC_AATRIX_FEIN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IDCANCEL = new System.Windows.Forms.Button();
            this.wizardPanel1 = new System.Windows.Forms.Panel();
            this.firstPageTextPanel = new System.Windows.Forms.Panel();
            this.firstPageDescription = new System.Windows.Forms.Label();
            this.firstPageTitle = new System.Windows.Forms.Label();
            this.wizardPanel2 = new System.Windows.Forms.Panel();
            this.selectionPageTextPanel = new System.Windows.Forms.Panel();
            this.selectionPageLabel = new System.Windows.Forms.Label();
            this.selectionPageTitle = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SELECT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LLRCMB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LPROP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LINTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectionDataSet = new System.Data.DataSet();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.wizardPanel3 = new System.Windows.Forms.Panel();
            this.summaryTextPanel = new System.Windows.Forms.Panel();
            this.summaryPageDescription2 = new System.Windows.Forms.Label();
            this.summaryPageDescription = new System.Windows.Forms.Label();
            this.summayPageTitle = new System.Windows.Forms.Label();
            this.wizardPanelChoice = new System.Windows.Forms.Panel();
            this.choiceHistoryRadioButton = new System.Windows.Forms.RadioButton();
            this.choiceNew1099RadioButton = new System.Windows.Forms.RadioButton();
            this.choiceTextPanel = new System.Windows.Forms.Panel();
            this.choiceDescription = new System.Windows.Forms.Label();
            this.choiceTitle = new System.Windows.Forms.Label();
            this.wizardPanelRunHistory = new System.Windows.Forms.Panel();
            this.historyFedIDPanel = new System.Windows.Forms.Panel();
            this.historyFedIDComboBox = new System.Windows.Forms.ComboBox();
            this.historyFedIDLabel = new System.Windows.Forms.Label();
            this.runHistoryTextPanel = new System.Windows.Forms.Panel();
            this.runHistoryDescription = new System.Windows.Forms.Label();
            this.runHistoryTitle = new System.Windows.Forms.Label();
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            this.selectNoneButton = new System.Windows.Forms.Button();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.persistWindowStateComponent1 = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.PayerSourcePanel.SuspendLayout();
            this.PropertyListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDC_AATRIX_PROPERTIES_LIST)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.wizardPanel1.SuspendLayout();
            this.firstPageTextPanel.SuspendLayout();
            this.wizardPanel2.SuspendLayout();
            this.selectionPageTextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionDataSet)).BeginInit();
            this.wizardPanel3.SuspendLayout();
            this.summaryTextPanel.SuspendLayout();
            this.wizardPanelChoice.SuspendLayout();
            this.choiceTextPanel.SuspendLayout();
            this.wizardPanelRunHistory.SuspendLayout();
            this.historyFedIDPanel.SuspendLayout();
            this.runHistoryTextPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PayerSourcePanel
            // 
            this.PayerSourcePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PayerSourcePanel.Controls.Add(this.IDC_AATRIX_PAYER_DATAFOLDER);
            this.PayerSourcePanel.Controls.Add(this.IDC_AATRIX_PAYER_GLPREFIX);
            this.PayerSourcePanel.Controls.Add(this.label1);
            this.helpProvider.SetHelpFile(this.PayerSourcePanel, null);
            this.helpProvider.SetHelpPage(this.PayerSourcePanel, null);
            this.PayerSourcePanel.Location = new System.Drawing.Point(3, 133);
            this.PayerSourcePanel.Name = "PayerSourcePanel";
            this.PayerSourcePanel.Size = new System.Drawing.Size(526, 53);
            this.PayerSourcePanel.TabIndex = 0;
            // 
            // IDC_AATRIX_PAYER_DATAFOLDER
            // 
            this.IDC_AATRIX_PAYER_DATAFOLDER.AutoSize = true;
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_PAYER_DATAFOLDER, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_PAYER_DATAFOLDER, null);
            this.IDC_AATRIX_PAYER_DATAFOLDER.Location = new System.Drawing.Point(123, 28);
            this.IDC_AATRIX_PAYER_DATAFOLDER.Name = "IDC_AATRIX_PAYER_DATAFOLDER";
            this.IDC_AATRIX_PAYER_DATAFOLDER.Size = new System.Drawing.Size(80, 17);
            this.IDC_AATRIX_PAYER_DATAFOLDER.TabIndex = 2;
            this.IDC_AATRIX_PAYER_DATAFOLDER.TabStop = true;
            this.IDC_AATRIX_PAYER_DATAFOLDER.Text = "&Data Folder";
            this.IDC_AATRIX_PAYER_DATAFOLDER.UseVisualStyleBackColor = true;
            // 
            // IDC_AATRIX_PAYER_GLPREFIX
            // 
            this.IDC_AATRIX_PAYER_GLPREFIX.AutoSize = true;
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_PAYER_GLPREFIX, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_PAYER_GLPREFIX, null);
            this.IDC_AATRIX_PAYER_GLPREFIX.Location = new System.Drawing.Point(123, 4);
            this.IDC_AATRIX_PAYER_GLPREFIX.Name = "IDC_AATRIX_PAYER_GLPREFIX";
            this.IDC_AATRIX_PAYER_GLPREFIX.Size = new System.Drawing.Size(68, 17);
            this.IDC_AATRIX_PAYER_GLPREFIX.TabIndex = 1;
            this.IDC_AATRIX_PAYER_GLPREFIX.TabStop = true;
            this.IDC_AATRIX_PAYER_GLPREFIX.Text = "&GL Prefix";
            this.IDC_AATRIX_PAYER_GLPREFIX.UseVisualStyleBackColor = true;
            this.IDC_AATRIX_PAYER_GLPREFIX.CheckedChanged += new System.EventHandler(this.IDC_AATRIX_PAYER_GLPREFIX_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.helpProvider.SetHelpFile(this.label1, null);
            this.helpProvider.SetHelpPage(this.label1, null);
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Payer Source:";
            // 
            // IDC_AATRIX_FOREIGN_ENTITY_CHECK
            // 
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_FOREIGN_ENTITY_CHECK, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_FOREIGN_ENTITY_CHECK, null);
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Location = new System.Drawing.Point(7, 36);
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Name = "IDC_AATRIX_FOREIGN_ENTITY_CHECK";
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Size = new System.Drawing.Size(118, 19);
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.TabIndex = 2;
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.Text = "&Foreign Entity:";
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IDC_AATRIX_FOREIGN_ENTITY_CHECK.UseVisualStyleBackColor = true;
            // 
            // PropertyListPanel
            // 
            this.PropertyListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PropertyListPanel.Controls.Add(this.textBox1);
            this.PropertyListPanel.Controls.Add(this.IDC_AATRIX_PROPERTIES_LIST);
            this.helpProvider.SetHelpFile(this.PropertyListPanel, null);
            this.helpProvider.SetHelpPage(this.PropertyListPanel, null);
            this.PropertyListPanel.Location = new System.Drawing.Point(3, 187);
            this.PropertyListPanel.Name = "PropertyListPanel";
            this.PropertyListPanel.Size = new System.Drawing.Size(526, 142);
            this.PropertyListPanel.TabIndex = 1;
            // 
            // textBox1
            // 
            this.helpProvider.SetHelpFile(this.textBox1, null);
            this.helpProvider.SetHelpPage(this.textBox1, null);
            this.textBox1.Location = new System.Drawing.Point(4, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(113, 60);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "[400IP] to &Process:";
            // 
            // IDC_AATRIX_PROPERTIES_LIST
            // 
            this.IDC_AATRIX_PROPERTIES_LIST.ActivateCurrentCellBehavior = Syncfusion.Windows.Forms.Grid.GridCellActivateAction.None;
            this.IDC_AATRIX_PROPERTIES_LIST.AllowSelection = ((Syncfusion.Windows.Forms.Grid.GridSelectionFlags)(((((Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Multiple)
                        | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Shift)
                        | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Keyboard)
                        | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.AlphaBlend)));
            this.IDC_AATRIX_PROPERTIES_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IDC_AATRIX_PROPERTIES_LIST.ControllerOptions = ((Syncfusion.Windows.Forms.Grid.GridControllerOptions)((Syncfusion.Windows.Forms.Grid.GridControllerOptions.ClickCells | Syncfusion.Windows.Forms.Grid.GridControllerOptions.DragColumnHeader)));
            this.IDC_AATRIX_PROPERTIES_LIST.EnableAddNew = false;
            this.IDC_AATRIX_PROPERTIES_LIST.EnableEdit = false;
            this.IDC_AATRIX_PROPERTIES_LIST.EnableRemove = false;
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_PROPERTIES_LIST, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_PROPERTIES_LIST, null);
            this.IDC_AATRIX_PROPERTIES_LIST.Location = new System.Drawing.Point(121, 9);
            this.IDC_AATRIX_PROPERTIES_LIST.MinResizeColSize = 15;
            this.IDC_AATRIX_PROPERTIES_LIST.MinResizeRowSize = 20;
            this.IDC_AATRIX_PROPERTIES_LIST.Name = "IDC_AATRIX_PROPERTIES_LIST";
            this.IDC_AATRIX_PROPERTIES_LIST.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.BlockInactive;
            this.IDC_AATRIX_PROPERTIES_LIST.Size = new System.Drawing.Size(402, 130);
            this.IDC_AATRIX_PROPERTIES_LIST.SmartSizeBox = false;
            this.IDC_AATRIX_PROPERTIES_LIST.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this.IDC_AATRIX_PROPERTIES_LIST.TabIndex = 1;
            this.IDC_AATRIX_PROPERTIES_LIST.Text = "&P";
            this.IDC_AATRIX_PROPERTIES_LIST.VScrollPixel = true;
            this.IDC_AATRIX_PROPERTIES_LIST.CurrentCellActivated += new System.EventHandler(this.IDC_AATRIX_PROPERTIES_LIST_CellActivated);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.IDC_AATRIX_MIN_AMOUNT);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.IDC_AATRIX_YEAR);
            this.panel2.Controls.Add(this.label3);
            this.helpProvider.SetHelpFile(this.panel2, null);
            this.helpProvider.SetHelpPage(this.panel2, null);
            this.panel2.Location = new System.Drawing.Point(3, 328);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(274, 68);
            this.panel2.TabIndex = 2;
            // 
            // IDC_AATRIX_MIN_AMOUNT
            // 
            this.IDC_AATRIX_MIN_AMOUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_MIN_AMOUNT, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_MIN_AMOUNT, null);
            this.IDC_AATRIX_MIN_AMOUNT.Location = new System.Drawing.Point(164, 39);
            this.IDC_AATRIX_MIN_AMOUNT.Name = "IDC_AATRIX_MIN_AMOUNT";
            this.IDC_AATRIX_MIN_AMOUNT.Size = new System.Drawing.Size(100, 20);
            this.IDC_AATRIX_MIN_AMOUNT.TabIndex = 3;
            this.IDC_AATRIX_MIN_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IDC_AATRIX_MIN_AMOUNT.Leave += new System.EventHandler(this.IDC_AATRIX_MIN_AMOUNT_LoseFocus);
            this.IDC_AATRIX_MIN_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IDC_AATRIX_MIN_AMOUNT_KeyPress);
            this.IDC_AATRIX_MIN_AMOUNT.Enter += new System.EventHandler(this.IDC_AATRIX_MIN_AMOUNT_GainFocus);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.label4, null);
            this.helpProvider.SetHelpPage(this.label4, null);
            this.label4.Location = new System.Drawing.Point(2, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 39);
            this.label4.TabIndex = 2;
            this.label4.Text = "&Minimum Reporting Amount:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IDC_AATRIX_YEAR
            // 
            this.IDC_AATRIX_YEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IDC_AATRIX_YEAR.FormattingEnabled = true;
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_YEAR, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_YEAR, null);
            this.IDC_AATRIX_YEAR.Location = new System.Drawing.Point(164, 8);
            this.IDC_AATRIX_YEAR.Name = "IDC_AATRIX_YEAR";
            this.IDC_AATRIX_YEAR.Size = new System.Drawing.Size(100, 21);
            this.IDC_AATRIX_YEAR.TabIndex = 1;
            this.IDC_AATRIX_YEAR.Leave += new System.EventHandler(this.IDX_AATRIX_YEAR_LoseFocus);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.label3, null);
            this.helpProvider.SetHelpPage(this.label3, null);
            this.label3.Location = new System.Drawing.Point(7, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Reporting &Year:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.IDC_AATRIX_FOREIGN_ENTITY_CHECK);
            this.panel3.Controls.Add(this.IDC_AATRIX_FEIN);
            this.panel3.Controls.Add(this.label6);
            this.helpProvider.SetHelpFile(this.panel3, null);
            this.helpProvider.SetHelpPage(this.panel3, null);
            this.panel3.Location = new System.Drawing.Point(283, 332);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(246, 65);
            this.panel3.TabIndex = 3;
            // 
            // IDC_AATRIX_FEIN
            // 
            this.IDC_AATRIX_FEIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.IDC_AATRIX_FEIN, null);
            this.helpProvider.SetHelpPage(this.IDC_AATRIX_FEIN, null);
            this.IDC_AATRIX_FEIN.Location = new System.Drawing.Point(111, 7);
            this.IDC_AATRIX_FEIN.Name = "IDC_AATRIX_FEIN";
            this.IDC_AATRIX_FEIN.Size = new System.Drawing.Size(119, 20);
            this.IDC_AATRIX_FEIN.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.label6, null);
            this.helpProvider.SetHelpPage(this.label6, null);
            this.label6.Location = new System.Drawing.Point(4, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Federal &ID Number:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IDCANCEL
            // 
            this.IDCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.IDCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpFile(this.IDCANCEL, null);
            this.helpProvider.SetHelpPage(this.IDCANCEL, null);
            this.IDCANCEL.Location = new System.Drawing.Point(462, 414);
            this.IDCANCEL.Name = "IDCANCEL";
            this.IDCANCEL.Size = new System.Drawing.Size(75, 23);
            this.IDCANCEL.TabIndex = 11;
            this.IDCANCEL.Text = "&Cancel";
            this.IDCANCEL.UseVisualStyleBackColor = true;
            this.IDCANCEL.Click += new System.EventHandler(this.IDCANCEL_Click);
            // 
            // wizardPanel1
            // 
            this.wizardPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPanel1.Controls.Add(this.PayerSourcePanel);
            this.wizardPanel1.Controls.Add(this.PropertyListPanel);
            this.wizardPanel1.Controls.Add(this.panel2);
            this.wizardPanel1.Controls.Add(this.panel3);
            this.wizardPanel1.Controls.Add(this.firstPageTextPanel);
            this.helpProvider.SetHelpFile(this.wizardPanel1, null);
            this.helpProvider.SetHelpPage(this.wizardPanel1, null);
            this.wizardPanel1.Location = new System.Drawing.Point(7, 7);
            this.wizardPanel1.Name = "wizardPanel1";
            this.wizardPanel1.Size = new System.Drawing.Size(540, 403);
            this.wizardPanel1.TabIndex = 7;
            // 
            // firstPageTextPanel
            // 
            this.firstPageTextPanel.Controls.Add(this.firstPageDescription);
            this.firstPageTextPanel.Controls.Add(this.firstPageTitle);
            this.firstPageTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.firstPageTextPanel, null);
            this.helpProvider.SetHelpPage(this.firstPageTextPanel, null);
            this.firstPageTextPanel.Location = new System.Drawing.Point(0, 0);
            this.firstPageTextPanel.Name = "firstPageTextPanel";
            this.firstPageTextPanel.Size = new System.Drawing.Size(540, 128);
            this.firstPageTextPanel.TabIndex = 4;
            // 
            // firstPageDescription
            // 
            this.firstPageDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.firstPageDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.firstPageDescription, null);
            this.helpProvider.SetHelpPage(this.firstPageDescription, null);
            this.firstPageDescription.Location = new System.Drawing.Point(0, 18);
            this.firstPageDescription.Name = "firstPageDescription";
            this.firstPageDescription.Padding = new System.Windows.Forms.Padding(7, 4, 0, 0);
            this.firstPageDescription.Size = new System.Drawing.Size(540, 99);
            this.firstPageDescription.TabIndex = 1;
            this.firstPageDescription.Text = resourceManager.GetString("firstPageDescription.Text");
            // 
            // firstPageTitle
            // 
            this.firstPageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.firstPageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.firstPageTitle, null);
            this.helpProvider.SetHelpPage(this.firstPageTitle, null);
            this.firstPageTitle.Location = new System.Drawing.Point(0, 0);
            this.firstPageTitle.Name = "firstPageTitle";
            this.firstPageTitle.Size = new System.Drawing.Size(540, 18);
            this.firstPageTitle.TabIndex = 0;
            this.firstPageTitle.Text = "Form 1099-INT";
            this.firstPageTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wizardPanel2
            // 
            this.wizardPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPanel2.Controls.Add(this.selectionPageTextPanel);
            this.wizardPanel2.Controls.Add(this.dataGridView1);
            this.helpProvider.SetHelpFile(this.wizardPanel2, null);
            this.helpProvider.SetHelpPage(this.wizardPanel2, null);
            this.wizardPanel2.Location = new System.Drawing.Point(7, 7);
            this.wizardPanel2.Name = "wizardPanel2";
            this.wizardPanel2.Size = new System.Drawing.Size(540, 403);
            this.wizardPanel2.TabIndex = 8;
            this.wizardPanel2.Visible = false;
            // 
            // selectionPageTextPanel
            // 
            this.selectionPageTextPanel.Controls.Add(this.selectionPageLabel);
            this.selectionPageTextPanel.Controls.Add(this.selectionPageTitle);
            this.selectionPageTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.selectionPageTextPanel, null);
            this.helpProvider.SetHelpPage(this.selectionPageTextPanel, null);
            this.selectionPageTextPanel.Location = new System.Drawing.Point(0, 0);
            this.selectionPageTextPanel.Name = "selectionPageTextPanel";
            this.selectionPageTextPanel.Size = new System.Drawing.Size(540, 117);
            this.selectionPageTextPanel.TabIndex = 1;
            // 
            // selectionPageLabel
            // 
            this.selectionPageLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectionPageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.selectionPageLabel, null);
            this.helpProvider.SetHelpPage(this.selectionPageLabel, null);
            this.selectionPageLabel.Location = new System.Drawing.Point(0, 23);
            this.selectionPageLabel.Name = "selectionPageLabel";
            this.selectionPageLabel.Padding = new System.Windows.Forms.Padding(7, 4, 0, 0);
            this.selectionPageLabel.Size = new System.Drawing.Size(540, 94);
            this.selectionPageLabel.TabIndex = 1;
            this.selectionPageLabel.Text = "Select the leases you want included in this run. To remove or select leases, high" +
    "light the desired lease rows and press the spacebar. \r\n\r\nWhen finished with your" +
    " selections, click [Next].";
            // 
            // selectionPageTitle
            // 
            this.selectionPageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectionPageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.selectionPageTitle, null);
            this.helpProvider.SetHelpPage(this.selectionPageTitle, null);
            this.selectionPageTitle.Location = new System.Drawing.Point(0, 0);
            this.selectionPageTitle.Name = "selectionPageTitle";
            this.selectionPageTitle.Size = new System.Drawing.Size(540, 23);
            this.selectionPageTitle.TabIndex = 0;
            this.selectionPageTitle.Text = "Leases to Process";
            this.selectionPageTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SELECT,
            this.LLRCMB,
            this.LPROP,
            this.LINTT});
            this.dataGridView1.DataSource = this.selectionDataSet;
            this.helpProvider.SetHelpFile(this.dataGridView1, null);
            this.helpProvider.SetHelpPage(this.dataGridView1, null);
            this.dataGridView1.Location = new System.Drawing.Point(6, 120);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(531, 280);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // SELECT
            // 
            this.SELECT.DataPropertyName = "SELECT";
            this.SELECT.Frozen = true;
            this.SELECT.HeaderText = "Select";
            this.SELECT.Name = "SELECT";
            this.SELECT.Width = 75;
            // 
            // LLRCMB
            // 
            this.LLRCMB.DataPropertyName = "LLRCMB";
            this.LLRCMB.HeaderText = "Lease";
            this.LLRCMB.Name = "LLRCMB";
            this.LLRCMB.ReadOnly = true;
            this.LLRCMB.Width = 175;
            // 
            // LPROP
            // 
            this.LPROP.DataPropertyName = "LPROP";
            this.LPROP.HeaderText = "[400I]";
            this.LPROP.Name = "LPROP";
            this.LPROP.ReadOnly = true;
            this.LPROP.Width = 150;
            // 
            // LINTT
            // 
            this.LINTT.DataPropertyName = "LINTT";
            this.LINTT.HeaderText = "[402I]";
            this.LINTT.Name = "LINTT";
            this.LINTT.ReadOnly = true;
            this.LINTT.Width = 150;
            // 
            // selectionDataSet
            // 
            this.selectionDataSet.DataSetName = "NewDataSet";
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.backButton, null);
            this.helpProvider.SetHelpPage(this.backButton, null);
            this.backButton.Location = new System.Drawing.Point(300, 414);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 9;
            this.backButton.Text = "< &Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.helpProvider.SetHelpFile(this.nextButton, null);
            this.helpProvider.SetHelpPage(this.nextButton, null);
            this.nextButton.Location = new System.Drawing.Point(381, 414);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 10;
            this.nextButton.Text = "&Next >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // wizardPanel3
            // 
            this.wizardPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPanel3.Controls.Add(this.summaryTextPanel);
            this.helpProvider.SetHelpFile(this.wizardPanel3, "null");
            this.helpProvider.SetHelpPage(this.wizardPanel3, "null");
            this.wizardPanel3.Location = new System.Drawing.Point(7, 7);
            this.wizardPanel3.Name = "wizardPanel3";
            this.wizardPanel3.Size = new System.Drawing.Size(540, 403);
            this.wizardPanel3.TabIndex = 11;
            this.wizardPanel3.Visible = false;
            // 
            // summaryTextPanel
            // 
            this.summaryTextPanel.Controls.Add(this.summaryPageDescription2);
            this.summaryTextPanel.Controls.Add(this.summaryPageDescription);
            this.summaryTextPanel.Controls.Add(this.summayPageTitle);
            this.summaryTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.summaryTextPanel, "");
            this.helpProvider.SetHelpPage(this.summaryTextPanel, "");
            this.summaryTextPanel.Location = new System.Drawing.Point(0, 0);
            this.summaryTextPanel.Name = "summaryTextPanel";
            this.summaryTextPanel.Size = new System.Drawing.Size(540, 336);
            this.summaryTextPanel.TabIndex = 0;
            // 
            // summaryPageDescription2
            // 
            this.summaryPageDescription2.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryPageDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.summaryPageDescription2, "");
            this.helpProvider.SetHelpPage(this.summaryPageDescription2, "");
            this.summaryPageDescription2.Location = new System.Drawing.Point(0, 178);
            this.summaryPageDescription2.Name = "summaryPageDescription2";
            this.summaryPageDescription2.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.summaryPageDescription2.Size = new System.Drawing.Size(540, 141);
            this.summaryPageDescription2.TabIndex = 2;
            this.summaryPageDescription2.Text = resourceManager.GetString("summaryPageDescription2.Text");
            // 
            // summaryPageDescription
            // 
            this.summaryPageDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryPageDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.summaryPageDescription, "");
            this.helpProvider.SetHelpPage(this.summaryPageDescription, "");
            this.summaryPageDescription.Location = new System.Drawing.Point(0, 23);
            this.summaryPageDescription.Name = "summaryPageDescription";
            this.summaryPageDescription.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.summaryPageDescription.Size = new System.Drawing.Size(540, 155);
            this.summaryPageDescription.TabIndex = 1;
            this.summaryPageDescription.Text = resourceManager.GetString("summaryPageDescription.Text");
            // 
            // summayPageTitle
            // 
            this.summayPageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.summayPageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.summayPageTitle, "");
            this.helpProvider.SetHelpPage(this.summayPageTitle, "");
            this.summayPageTitle.Location = new System.Drawing.Point(0, 0);
            this.summayPageTitle.Name = "summayPageTitle";
            this.summayPageTitle.Size = new System.Drawing.Size(540, 23);
            this.summayPageTitle.TabIndex = 0;
            this.summayPageTitle.Text = "Generate Form 1099-INT";
            this.summayPageTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wizardPanelChoice
            // 
            this.wizardPanelChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPanelChoice.Controls.Add(this.choiceHistoryRadioButton);
            this.wizardPanelChoice.Controls.Add(this.choiceNew1099RadioButton);
            this.wizardPanelChoice.Controls.Add(this.choiceTextPanel);
            this.helpProvider.SetHelpFile(this.wizardPanelChoice, "");
            this.helpProvider.SetHelpPage(this.wizardPanelChoice, "");
            this.wizardPanelChoice.Location = new System.Drawing.Point(7, 7);
            this.wizardPanelChoice.Name = "wizardPanelChoice";
            this.wizardPanelChoice.Size = new System.Drawing.Size(540, 403);
            this.wizardPanelChoice.TabIndex = 0;
            this.wizardPanelChoice.Visible = false;
            // 
            // choiceHistoryRadioButton
            // 
            this.choiceHistoryRadioButton.AutoSize = true;
            this.helpProvider.SetHelpFile(this.choiceHistoryRadioButton, "");
            this.helpProvider.SetHelpPage(this.choiceHistoryRadioButton, "");
            this.choiceHistoryRadioButton.Location = new System.Drawing.Point(183, 250);
            this.choiceHistoryRadioButton.Name = "choiceHistoryRadioButton";
            this.choiceHistoryRadioButton.Size = new System.Drawing.Size(134, 17);
            this.choiceHistoryRadioButton.TabIndex = 2;
            this.choiceHistoryRadioButton.Text = "&Saved 1099-INT report";
            this.choiceHistoryRadioButton.UseVisualStyleBackColor = true;
            // 
            // choiceNew1099RadioButton
            // 
            this.choiceNew1099RadioButton.AutoSize = true;
            this.choiceNew1099RadioButton.Checked = true;
            this.helpProvider.SetHelpFile(this.choiceNew1099RadioButton, "");
            this.helpProvider.SetHelpPage(this.choiceNew1099RadioButton, "");
            this.choiceNew1099RadioButton.Location = new System.Drawing.Point(183, 222);
            this.choiceNew1099RadioButton.Name = "choiceNew1099RadioButton";
            this.choiceNew1099RadioButton.Size = new System.Drawing.Size(125, 17);
            this.choiceNew1099RadioButton.TabIndex = 1;
            this.choiceNew1099RadioButton.TabStop = true;
            this.choiceNew1099RadioButton.Text = "Ne&w 1099-INT report";
            this.choiceNew1099RadioButton.UseVisualStyleBackColor = true;
            // 
            // choiceTextPanel
            // 
            this.choiceTextPanel.Controls.Add(this.choiceDescription);
            this.choiceTextPanel.Controls.Add(this.choiceTitle);
            this.choiceTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.choiceTextPanel, "");
            this.helpProvider.SetHelpPage(this.choiceTextPanel, "");
            this.choiceTextPanel.Location = new System.Drawing.Point(0, 0);
            this.choiceTextPanel.Name = "choiceTextPanel";
            this.choiceTextPanel.Size = new System.Drawing.Size(540, 181);
            this.choiceTextPanel.TabIndex = 0;
            // 
            // choiceDescription
            // 
            this.choiceDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.choiceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.choiceDescription, "");
            this.helpProvider.SetHelpPage(this.choiceDescription, "");
            this.choiceDescription.Location = new System.Drawing.Point(0, 23);
            this.choiceDescription.Name = "choiceDescription";
            this.choiceDescription.Padding = new System.Windows.Forms.Padding(7, 4, 0, 0);
            this.choiceDescription.Size = new System.Drawing.Size(540, 138);
            this.choiceDescription.TabIndex = 1;
            this.choiceDescription.Text = "\r\n\r\n\r\n\r\nSelect whether to create a new 1099-INT report, or view, edit or continu" +
    "e with a previously saved 1099-INT report.";
            // 
            // choiceTitle
            // 
            this.choiceTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.choiceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.choiceTitle, "");
            this.helpProvider.SetHelpPage(this.choiceTitle, "");
            this.choiceTitle.Location = new System.Drawing.Point(0, 0);
            this.choiceTitle.Name = "choiceTitle";
            this.choiceTitle.Size = new System.Drawing.Size(540, 23);
            this.choiceTitle.TabIndex = 0;
            this.choiceTitle.Text = "Form 1099-INT";
            this.choiceTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wizardPanelRunHistory
            // 
            this.wizardPanelRunHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPanelRunHistory.Controls.Add(this.historyFedIDPanel);
            this.wizardPanelRunHistory.Controls.Add(this.runHistoryTextPanel);
            this.helpProvider.SetHelpFile(this.wizardPanelRunHistory, null);
            this.helpProvider.SetHelpPage(this.wizardPanelRunHistory, null);
            this.wizardPanelRunHistory.Location = new System.Drawing.Point(7, 7);
            this.wizardPanelRunHistory.Name = "wizardPanelRunHistory";
            this.wizardPanelRunHistory.Size = new System.Drawing.Size(540, 403);
            this.wizardPanelRunHistory.TabIndex = 0;
            this.wizardPanelRunHistory.Visible = false;
            // 
            // historyFedIDPanel
            // 
            this.historyFedIDPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.historyFedIDPanel.Controls.Add(this.historyFedIDComboBox);
            this.historyFedIDPanel.Controls.Add(this.historyFedIDLabel);
            this.helpProvider.SetHelpFile(this.historyFedIDPanel, null);
            this.helpProvider.SetHelpPage(this.historyFedIDPanel, null);
            this.historyFedIDPanel.Location = new System.Drawing.Point(141, 207);
            this.historyFedIDPanel.Name = "historyFedIDPanel";
            this.historyFedIDPanel.Size = new System.Drawing.Size(246, 65);
            this.historyFedIDPanel.TabIndex = 1;
            // 
            // historyFedIDComboBox
            // 
            this.historyFedIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.historyFedIDComboBox.FormattingEnabled = true;
            this.helpProvider.SetHelpFile(this.historyFedIDComboBox, null);
            this.helpProvider.SetHelpPage(this.historyFedIDComboBox, null);
            this.historyFedIDComboBox.Location = new System.Drawing.Point(111, 7);
            this.historyFedIDComboBox.Name = "historyFedIDComboBox";
            this.historyFedIDComboBox.Size = new System.Drawing.Size(121, 21);
            this.historyFedIDComboBox.Sorted = true;
            this.historyFedIDComboBox.TabIndex = 1;
            // 
            // historyFedIDLabel
            // 
            this.historyFedIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.historyFedIDLabel.AutoSize = true;
            this.helpProvider.SetHelpFile(this.historyFedIDLabel, null);
            this.helpProvider.SetHelpPage(this.historyFedIDLabel, null);
            this.historyFedIDLabel.Location = new System.Drawing.Point(6, 7);
            this.historyFedIDLabel.Name = "historyFedIDLabel";
            this.historyFedIDLabel.Size = new System.Drawing.Size(99, 13);
            this.historyFedIDLabel.TabIndex = 0;
            this.historyFedIDLabel.Text = "Federal &ID Number:";
            // 
            // runHistoryTextPanel
            // 
            this.runHistoryTextPanel.Controls.Add(this.runHistoryDescription);
            this.runHistoryTextPanel.Controls.Add(this.runHistoryTitle);
            this.runHistoryTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider.SetHelpFile(this.runHistoryTextPanel, null);
            this.helpProvider.SetHelpPage(this.runHistoryTextPanel, null);
            this.runHistoryTextPanel.Location = new System.Drawing.Point(0, 0);
            this.runHistoryTextPanel.Name = "runHistoryTextPanel";
            this.runHistoryTextPanel.Size = new System.Drawing.Size(540, 165);
            this.runHistoryTextPanel.TabIndex = 0;
            // 
            // runHistoryDescription
            // 
            this.runHistoryDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.runHistoryDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.runHistoryDescription, null);
            this.helpProvider.SetHelpPage(this.runHistoryDescription, null);
            this.runHistoryDescription.Location = new System.Drawing.Point(0, 23);
            this.runHistoryDescription.Name = "runHistoryDescription";
            this.runHistoryDescription.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.runHistoryDescription.Size = new System.Drawing.Size(540, 122);
            this.runHistoryDescription.TabIndex = 1;
            this.runHistoryDescription.Text = "\r\n\r\n\r\n\r\nTo view, edit or finish a previously saved 1099-INT report, select the" +
    " Federal ID you used for the saved report and then click [Open].";
            // 
            // runHistoryTitle
            // 
            this.runHistoryTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.runHistoryTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpFile(this.runHistoryTitle, null);
            this.helpProvider.SetHelpPage(this.runHistoryTitle, null);
            this.runHistoryTitle.Location = new System.Drawing.Point(0, 0);
            this.runHistoryTitle.Name = "runHistoryTitle";
            this.runHistoryTitle.Size = new System.Drawing.Size(540, 23);
            this.runHistoryTitle.TabIndex = 0;
            this.runHistoryTitle.Text = "View or Edit Saved 1099-INT Reports";
            this.runHistoryTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "pm.chm";
            this.helpProvider.FormHelpTopicPage = "aatrixPM1099.htm";
            this.helpProvider.Parent = null;
            // 
            // selectNoneButton
            // 
            this.selectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpProvider.SetHelpFile(this.selectNoneButton, null);
            this.helpProvider.SetHelpPage(this.selectNoneButton, null);
            this.selectNoneButton.Location = new System.Drawing.Point(115, 414);
            this.selectNoneButton.Name = "selectNoneButton";
            this.selectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.selectNoneButton.TabIndex = 13;
            this.selectNoneButton.Text = "Select None";
            this.selectNoneButton.UseVisualStyleBackColor = true;
            this.selectNoneButton.Visible = false;
            this.selectNoneButton.Click += new System.EventHandler(this.selectNoneButton_Click);
            // 
            // selectAllButton
            // 
            this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpProvider.SetHelpFile(this.selectAllButton, null);
            this.helpProvider.SetHelpPage(this.selectAllButton, null);
            this.selectAllButton.Location = new System.Drawing.Point(34, 414);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllButton.TabIndex = 12;
            this.selectAllButton.Text = "Select All";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Visible = false;
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFolderName = "AatrixPM1099s";
            // 
            // PMAatrix1099Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.IDCANCEL;
            this.ClientSize = new System.Drawing.Size(552, 449);
            this.Controls.Add(this.selectNoneButton);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.IDCANCEL);
            this.Controls.Add(this.wizardPanel3);
            this.Controls.Add(this.wizardPanel1);
            this.Controls.Add(this.wizardPanel2);
            this.Controls.Add(this.wizardPanelRunHistory);
            this.Controls.Add(this.wizardPanelChoice);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(568, 487);
            this.Name = "PMAatrix1099Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.Aatrix1099Form_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.PMAatrix1099Form_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.Aatrix1099Form_Shown);
            this.PayerSourcePanel.ResumeLayout(false);
            this.PayerSourcePanel.PerformLayout();
            this.PropertyListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IDC_AATRIX_PROPERTIES_LIST)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.wizardPanel1.ResumeLayout(false);
            this.firstPageTextPanel.ResumeLayout(false);
            this.wizardPanel2.ResumeLayout(false);
            this.selectionPageTextPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionDataSet)).EndInit();
            this.wizardPanel3.ResumeLayout(false);
            this.summaryTextPanel.ResumeLayout(false);
            this.wizardPanelChoice.ResumeLayout(false);
            this.wizardPanelChoice.PerformLayout();
            this.choiceTextPanel.ResumeLayout(false);
            this.wizardPanelRunHistory.ResumeLayout(false);
            this.historyFedIDPanel.ResumeLayout(false);
            this.historyFedIDPanel.PerformLayout();
            this.runHistoryTextPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Sage.UI.Help.HelpProvider helpProvider;
        private System.Windows.Forms.Panel PayerSourcePanel;
        private System.Windows.Forms.RadioButton IDC_AATRIX_PAYER_DATAFOLDER;
        private System.Windows.Forms.RadioButton IDC_AATRIX_PAYER_GLPREFIX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PropertyListPanel;
        /// <summary>
        /// Page-one property grid; SelectedProperties reads its selected row ranges and column 1.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid IDC_AATRIX_PROPERTIES_LIST;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox IDC_AATRIX_YEAR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox IDC_AATRIX_MIN_AMOUNT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox IDC_AATRIX_FEIN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button IDCANCEL;
        private System.Windows.Forms.Panel wizardPanel1;
        private System.Windows.Forms.Panel wizardPanel2;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Data.DataSet selectionDataSet;
        private System.Windows.Forms.CheckBox IDC_AATRIX_FOREIGN_ENTITY_CHECK;
        /// <summary>
        /// Its Name doubles as the Leases column name that holds the check value read by the
        /// handlers and validators.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn SELECT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LLRCMB;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPROP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LINTT;
        private System.Windows.Forms.Panel wizardPanel3;
        private System.Windows.Forms.Panel selectionPageTextPanel;
        private System.Windows.Forms.Label selectionPageLabel;
        private System.Windows.Forms.Label selectionPageTitle;
        private System.Windows.Forms.Panel summaryTextPanel;
        private System.Windows.Forms.Panel firstPageTextPanel;
        private System.Windows.Forms.Label firstPageDescription;
        private System.Windows.Forms.Label firstPageTitle;
        private System.Windows.Forms.Label summayPageTitle;
        private System.Windows.Forms.Label summaryPageDescription;
        private System.Windows.Forms.Panel wizardPanelChoice;
        private System.Windows.Forms.Panel choiceTextPanel;
        private System.Windows.Forms.Label choiceDescription;
        private System.Windows.Forms.Label choiceTitle;
        private System.Windows.Forms.Panel wizardPanelRunHistory;
        private System.Windows.Forms.Panel runHistoryTextPanel;
        private System.Windows.Forms.Label runHistoryDescription;
        private System.Windows.Forms.Label runHistoryTitle;
        private System.Windows.Forms.RadioButton choiceNew1099RadioButton;
        private System.Windows.Forms.RadioButton choiceHistoryRadioButton;
        private System.Windows.Forms.Panel historyFedIDPanel;
        private System.Windows.Forms.Label historyFedIDLabel;
        private System.Windows.Forms.ComboBox historyFedIDComboBox;
        /// <summary>
        /// Declared as a Label; prepareNew1099FirstPage rewrites its text through
        /// ReplaceDescriptions.
        /// </summary>
        private System.Windows.Forms.Label textBox1;
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent persistWindowStateComponent1;
        private System.Windows.Forms.Label summaryPageDescription2;
        private System.Windows.Forms.Button selectNoneButton;
        private System.Windows.Forms.Button selectAllButton;
        #endregion

    }
}
